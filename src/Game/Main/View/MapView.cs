/*
 * Builds the map screen. After the prefab loads, it finds children under MainContent, attaches
 * behaviour scripts by name prefix, and wires pointer listeners. Those listeners change scenes
 * through the scene controller, toggle the lamp and sun states stored in SaveManager, and trigger
 * small touch animations. The reset button works as press-and-hold: pressing starts a fill and a
 * zoom, releasing or leaving reverses both, and a full fill clears the archive, flashes a white
 * mask and spins the icon. The reset animations are coroutines on Client.Instance that share bool
 * flags, which a newly started coroutine clears and later sets again to stop a running one of its
 * kind.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using BasicScript.Utility;
using BasicScript.Component;
using DG.Tweening;
using Game.Manager;
using Game.Core;
using Game.Main.Controller;

namespace Game.Main.View
{
    /// <summary>
    /// Everything below relies on OnLoaded having run, because the pointer handlers and coroutines
    /// use the fields it fills.
    /// </summary>
    public class MapView : BaseView
    {
        /// <summary>
        /// Controller given to the constructor; it is used for scene changes, opening the purchase
        /// view and clearing the archive.
        /// </summary>
        private Controller.SceneController clr;

        private Transform maincontent;

        /// <summary>
        /// ButtonObject scripts added by AddButtonScript for the five scene buttons, in A to E
        /// order.
        /// </summary>
        private List<ButtonObject> btns = new List<ButtonObject>();

        /// <summary>
        /// Full-screen image that PlayResetSuccessAnim fades in white and out again after a reset;
        /// the fill sequence also hides it at its end.
        /// </summary>
        private Image mask;

        private Image sky;

        private GameObject btnReset;

        /// <summary>
        /// While the button is held, the icon turns and the fill image advances; a fillAmount of 0
        /// is empty, and reaching 1 triggers the reset.
        /// </summary>
        private Transform btnResetIcon;
        private Image btnResetBG;

        /// <summary>
        /// Zoom-in grows the reset button to 1.25 and zoom-out shrinks it back to 1, each at 1 unit
        /// per second, so a full swing takes about 0.25 s.
        /// </summary>
        private float btnResetMinScale = 1f;
        private float btnResetMaxScale = 1.25f;

        /// <summary>
        /// True only from an accepted reset press until its release, its exit or a completed fill;
        /// it keeps ExitBtnReset from running twice per press.
        /// </summary>
        private bool isInBtnResetArea = false;

        /// <summary>
        /// Shared by both zoom coroutines; the fill coroutine also waits on it before its final
        /// spin.
        /// </summary>
        private bool isBtnResetAnimPlaying = false;

        /// <summary>
        /// True while a fill or unfill loop runs; presses are ignored while it is set.
        /// </summary>
        private bool isBtnResetFillAnimPlaying = false;

        /// <summary>
        /// Elapsed seconds of the two-second icon spin that follows a successful reset.
        /// </summary>
        private float rotateTime = 0f;

        private GameObject light;

        /// <summary>
        /// Copy of the saved flag, read once at load, that decides which Character objects animate;
        /// clicking scene C updates the save but not this copy.
        /// </summary>
        private bool isEnterFreeScene = false;

        /// <summary>
        /// Current day state, mirrored by IsSunVisibled in the DayMask and NightMask visibility.
        /// </summary>
        private bool isSun = false;

        private Transform btnSun;

        /// <summary>
        /// Created on the first reset press and reused for both reset sounds, so ExitBtnReset and
        /// the zoom-out can stop whatever it is playing.
        /// </summary>
        AudioPlayer resetAudioPlayer;

        /// <summary>
        /// Passes the mapview prefab path and UIManager's uiLayer to BaseView, and keeps the
        /// controller for navigation.
        /// </summary>
        public MapView(Controller.SceneController clr):base("prefabs/ui/mapview", UIManager.Instance.uiLayer)
        {
            viewName = "MapView";
            this.clr = clr;
        }

        protected override void OnLoaded()
        {
            // Most lookups below are relative to MainContent; the reset, purchase, back, mask and
            // sky objects are fetched with GetChild instead.
            maincontent = transform.Find("MainContent");

            isEnterFreeScene = SaveManager.Instance.IsEnterFreeScene;
            
            // Each scene button's clickable child is its Image; AddButtonScript puts the scaling
            // script on the parent and maps the parent's name to a scene.
            GameObject btnSceneA = maincontent.Find("BtnSceneA/Image").gameObject;
            AddButtonScript(btnSceneA);
            GameObject btnSceneB = maincontent.Find("BtnSceneB/Image").gameObject;
            AddButtonScript(btnSceneB);
            GameObject btnSceneC = maincontent.Find("BtnSceneC/Image").gameObject;
            AddButtonScript(btnSceneC);
            GameObject btnSceneD = maincontent.Find("BtnSceneD/Image").gameObject;
            AddButtonScript(btnSceneD);
            GameObject btnSceneE = maincontent.Find("BtnSceneE/Image").gameObject;
            AddButtonScript(btnSceneE);

            // The result includes maincontent itself and, because includeInactive is not passed,
            // only active objects; prefixes are tested in order, so each name matches at most one
            // branch.
            Transform[] temp = maincontent.GetComponentsInChildren<Transform>();
            for (int i = 0; i < temp.Length; i++)
            {
                if (temp[i].name.StartsWith("Character"))
                {
                    // Until scene C has been entered, only CharacterC gets MapViewCharacter; after
                    // that, every Character object does.
                    if (isEnterFreeScene) {
                        temp[i].gameObject.AddComponent<MapViewCharacter>();
                    } else {
                        if (temp[i].name.Equals("CharacterC"))
                        {
                            temp[i].gameObject.AddComponent<MapViewCharacter>();
                        }
                    }
                }
                else if (temp[i].name.StartsWith("Eye"))
                {
                    temp[i].gameObject.AddComponent<BlinkObject>();
                }
                else if (temp[i].name.StartsWith("Clound"))
                {
                    temp[i].gameObject.AddComponent<MapViewClound>();
                }
                else if (temp[i].name.StartsWith("Clock"))
                {
                    temp[i].gameObject.AddComponent<MapViewClock>();
                }
            }

            btnReset = GetChild("BtnReset").gameObject;
            btnResetIcon = GetChild("BtnReset/Icon");
            btnResetBG = GetChild("BtnReset/FillBG").GetComponent<Image>();
            // Hold-to-confirm: pointer down starts the fill and zoom, while pointer up and pointer
            // exit both reverse them.
            UIEventSystem.Get(btnReset).AddEventListener(UnityEngine.EventSystems.EventTriggerType.PointerDown, OnBtnResetDown);
            UIEventSystem.Get(btnReset).AddEventListener(UnityEngine.EventSystems.EventTriggerType.PointerUp, OnBtnResetUp);
            UIEventSystem.Get(btnReset).AddEventListener(UnityEngine.EventSystems.EventTriggerType.PointerExit, OnBtnResetExit);

            GameObject btnLight = maincontent.Find("BtnLight").gameObject;
            // The lamp image's visibility is restored from the save; each press then toggles it
            // and stores the new state.
            btnLight.transform.Find("Image").gameObject.SetActive(SaveManager.Instance.IsMapViewLampOpen);
            UIEventSystem.Get(btnLight).AddEventListener(UnityEngine.EventSystems.EventTriggerType.PointerDown,
            (evt) =>
            {
                GameObject go = btnLight.transform.Find("Image").gameObject;
                go.SetActive(!go.activeSelf);
                AudioManager.Instance.PlaySound("sound_lamp_open_close", 0);
                SaveManager.Instance.IsMapViewLampOpen = go.activeSelf;
            });

            GameObject btnPurchase = GetChild("BtnPurchase").gameObject;
            ButtonObject btnPurchaseScript = btnPurchase.AddComponent<ButtonObject>();
            // The purchase button starts hidden, but its listeners are still registered; a click
            // asks the controller to open the purchase view.
            btnPurchase.SetActive(false);
            btnPurchaseScript.InitParams(1.25f, 1.25f, 1f, 1f);
            UIEventSystem.Get(btnPurchase).AddEventListener(UnityEngine.EventSystems.EventTriggerType.PointerDown,
                (evt) =>
                {
                    AudioManager.Instance.PlaySound("sound_btn_1", 0);
                    btnPurchaseScript.ZoomIn();
                });
            UIEventSystem.Get(btnPurchase).AddEventListener(UnityEngine.EventSystems.EventTriggerType.PointerExit,
                (evt) =>
                {
                    btnPurchaseScript.ZoomOut();
                });
            UIEventSystem.Get(btnPurchase).AddEventListener(UnityEngine.EventSystems.EventTriggerType.PointerUp,
                (evt) =>
                {
                    btnPurchaseScript.ZoomOut();
                });
            UIEventSystem.Get(btnPurchase).AddEventListener(UnityEngine.EventSystems.EventTriggerType.PointerClick,
                (evt) =>
                {
                    clr.OCPurchaseView(true,true);
                });

            GameObject btnBack = GetChild("BtnBack").gameObject;
            ButtonObject btnBackScript = btnBack.AddComponent<ButtonObject>();
            btnBackScript.InitParams(1.25f, 1.25f, 1f, 1f);
            UIEventSystem.Get(btnBack).AddEventListener(UnityEngine.EventSystems.EventTriggerType.PointerDown,
                (evt) =>
                {
                    AudioManager.Instance.PlaySound("sound_btn_1", 0);
                    btnBackScript.ZoomIn();
                });
            UIEventSystem.Get(btnBack).AddEventListener(UnityEngine.EventSystems.EventTriggerType.PointerExit,
                (evt) =>
                {
                    btnBackScript.ZoomOut();
                });
            UIEventSystem.Get(btnBack).AddEventListener(UnityEngine.EventSystems.EventTriggerType.PointerUp,
                (evt) =>
                {
                    btnBackScript.ZoomOut();
                });
            UIEventSystem.Get(btnBack).AddEventListener(UnityEngine.EventSystems.EventTriggerType.PointerClick,
                (evt) =>
                {
                    clr.ChangeScene(SceneType.MAIN_VIEW);
                });

            mask = GetChild("Mask").GetComponent<Image>();
            sky = GetChild("Sky").GetComponent<Image>();

            AudioManager.Instance.PlayMusic("music_main_scene");

            GameObject swing1 = maincontent.Find("Swing1").gameObject;
            MapViewSwingItem swing1Script = swing1.AddComponent<MapViewSwingItem>();
            UIEventSystem.Get(swing1.transform.Find("Image").gameObject).AddEventListener(UnityEngine.EventSystems.EventTriggerType.PointerClick,
                (evt) =>
                {
                    swing1Script.Touch();
                });
            GameObject swing2 = maincontent.Find("Swing2").gameObject;
            MapViewSwingItem swing2Script = swing2.AddComponent<MapViewSwingItem>();
            UIEventSystem.Get(swing2.transform.Find("Image").gameObject).AddEventListener(UnityEngine.EventSystems.EventTriggerType.PointerClick,
                (evt) =>
                {
                    swing2Script.Touch();
                });

            // The sun state must be applied before btnSun's script receives isSun, because
            // IsSunVisibled is what sets that field.
            IsSunVisibled(SaveManager.Instance.IsMapViewSun);
            btnSun = maincontent.Find("BtnSun");
            MapViewBtnSunItem btnSunScript = btnSun.gameObject.AddComponent<MapViewBtnSunItem>();
            btnSunScript.IsSun(isSun);
            UIEventSystem.Get(btnSun.Find("Image").gameObject).AddEventListener(UnityEngine.EventSystems.EventTriggerType.PointerClick,
                (evt) =>
                {
                    // The saved value flips only when the sun item's Touch returns true; for
                    // example, with isSun true, a true result stores false and shows NightMask.
                    if (btnSunScript.Touch()) {
                        SaveManager.Instance.IsMapViewSun = !isSun;
                        IsSunVisibled(SaveManager.Instance.IsMapViewSun);
                    }
                });

            // Wires TouchItem1 through TouchItem4, since j stops before 5; each lambda captures
            // its own script because script is declared inside the loop.
            for (int j = 1; j < 5; j++)
            {
                GameObject itemObj = maincontent.Find("TouchItem" + j).gameObject;
                MapViewTouchItemA script = itemObj.AddComponent<MapViewTouchItemA>();
                UIEventSystem.Get(itemObj).AddEventListener(UnityEngine.EventSystems.EventTriggerType.PointerClick,
                (evt) =>
                {
                    script.Touch();
                });
            }
        }

        private void OnBtnLightClick(UnityEngine.EventSystems.BaseEventData evt)
        {
            light.SetActive(!light.activeSelf);
            AudioManager.Instance.PlaySound("sound_lamp_open_close", 0);
            SaveManager.Instance.IsMapViewLampOpen = light.activeSelf;
        }

        /// <summary>
        /// Keeps isSun and the two masks in step: true shows DayMask and hides NightMask, and false
        /// does the reverse.
        /// </summary>
        private void IsSunVisibled(bool val) {
            isSun = val;
            maincontent.Find("DayMask").gameObject.SetActive(val);
            maincontent.Find("NightMask").gameObject.SetActive(!val);
        }

        private void AddButtonScript(GameObject btnObj)
        {
            // The scaling script goes on the parent while events come from the child Image, so the
            // whole button scales when the Image is pressed.
            ButtonObject btnScript = btnObj.transform.parent.gameObject.AddComponent<ButtonObject>();
            btnScript.InitParams(1.01f, 0.95f, 1f, 1f);
            btns.Add(btnScript);

            UIEventSystem.Get(btnObj).AddEventListener(UnityEngine.EventSystems.EventTriggerType.PointerDown,
                (evt) =>
                {
                    AudioManager.Instance.PlaySound("sound_btn_1",0);
                    btnScript.ZoomIn();
                });
            UIEventSystem.Get(btnObj).AddEventListener(UnityEngine.EventSystems.EventTriggerType.PointerExit,
                (evt) =>
                {
                    btnScript.ZoomOut();
                });
            UIEventSystem.Get(btnObj).AddEventListener(UnityEngine.EventSystems.EventTriggerType.PointerUp,
                (evt) =>
                {
                    btnScript.ZoomOut();
                });
            UIEventSystem.Get(btnObj).AddEventListener(UnityEngine.EventSystems.EventTriggerType.PointerClick,
                (evt) =>
                {
                    // The target scene comes from the parent's name: A to SCENE_2, B to SCENE_5, C
                    // to SCENE_1, D to SCENE_3, E to SCENE_4; scene C also records the first entry
                    // into the free scene.
                    if (btnObj.transform.parent.name.Equals("BtnSceneA"))
                    {
                        clr.ChangeScene(SceneType.SCENE_2);
                    }
                    else if (btnObj.transform.parent.name.Equals("BtnSceneB"))
                    {
                        clr.ChangeScene(SceneType.SCENE_5);
                    }
                    else if (btnObj.transform.parent.name.Equals("BtnSceneC"))
                    {
                        clr.ChangeScene(SceneType.SCENE_1);
                        if (!isEnterFreeScene) {
                            SaveManager.Instance.IsEnterFreeScene = true;
                        }
                    }
                    else if (btnObj.transform.parent.name.Equals("BtnSceneD"))
                    {
                        clr.ChangeScene(SceneType.SCENE_3);
                    }
                    else if (btnObj.transform.parent.name.Equals("BtnSceneE"))
                    {
                        clr.ChangeScene(SceneType.SCENE_4);
                    }
                });
        }

        private void OnBtnResetClick(UnityEngine.EventSystems.BaseEventData evt)
        {
            clr.ClearArchive();
        }

        private void OnBtnResetDown(UnityEngine.EventSystems.BaseEventData evt)
        {
            // A press that arrives while a fill or unfill is running is ignored.
            if (isBtnResetFillAnimPlaying) {
                return;
            }
            isInBtnResetArea = true;
            if (resetAudioPlayer == null) {
                resetAudioPlayer = AudioManager.Instance.CreateAudioPlayer(transform, false);
            }
            AudioManager.Instance.PlayAudio("sound_btn_reset", false, resetAudioPlayer);
            // Both coroutines run on Client.Instance rather than on this view.
            Client.Instance.StartCoroutine(PlayBtnResetZoomInAnim());
            Client.Instance.StartCoroutine(PlayFillResetBtnAnim());
        }

        private void OnBtnResetUp(UnityEngine.EventSystems.BaseEventData evt)
        {
            // Up and exit share one path; the flag lets only the first of them after a press
            // reverse the animations, and neither after a completed fill, which has already
            // cleared it.
            if (isInBtnResetArea) {
                isInBtnResetArea = false;
                ExitBtnReset();
            }
        }

        private void OnBtnResetExit(UnityEngine.EventSystems.BaseEventData evt)
        {
            if (isInBtnResetArea) {
                isInBtnResetArea = false;
                ExitBtnReset();
            }
        }

        private void ExitBtnReset() {
            // Stops the hold sound and plays the release sound on the same player, then starts
            // zoom-out and unfill; each of those clears its shared flag, which stops a running
            // zoom-in or fill loop.
            AudioManager.Instance.StopAudio(resetAudioPlayer);
            AudioManager.Instance.PlayAudio("sound_btn_reset_2", false, resetAudioPlayer);
            Client.Instance.StartCoroutine(PlayBtnResetZoomOutAnim());
            Client.Instance.StartCoroutine(PlayUnfillResetBtnAnim());
        }

        /// <summary>
        /// The fill advances at 1 per second and the icon turns 360 degrees per second, so a hold
        /// from empty reaches 1 after about one second and one full turn; a partly drained value
        /// continues from where it is, so starting at 0.4 takes about 0.6 s.
        /// </summary>
        private IEnumerator PlayFillResetBtnAnim() {
            // Set before the frame wait so that a second press is rejected at once.
            isBtnResetFillAnimPlaying = true;
            yield return new WaitForEndOfFrame();
            float fillNum = btnResetBG.fillAmount;
            float rotateNum = btnResetIcon.localRotation.eulerAngles.z;
            // The loop ends when transform is null or when an unfill started by a release clears
            // the flag.
            while (transform != null && isBtnResetFillAnimPlaying) {
                btnResetBG.fillAmount = fillNum;
                fillNum += Time.deltaTime;
                rotateNum += Time.deltaTime * 360f;
                // Once the fill reaches 1, the rest of the sequence runs inside this branch and
                // ends with break, so the flag is not checked again here.
                if (fillNum >= 1f) {
                    btnResetBG.fillAmount = 1f;
                    btnResetIcon.eulerAngles = new Vector3(0, 0, 0);
                    clr.ClearArchive();
                    // Cleared so that a later PointerUp or PointerExit does not call ExitBtnReset
                    // a second time.
                    isInBtnResetArea = false;
                    Client.Instance.StartCoroutine(PlayResetSuccessAnim());
                    bool signal = true;
                    // Grows the button by 20% at 2 units per second; from the zoom-in maximum of
                    // 1.25 that gives 1.5, reached in about 0.125 s.
                    float baseScale = btnReset.transform.localScale.x;
                    float nextScale = baseScale * 1.2f;
                    while (signal) {
                        baseScale += Time.deltaTime * 2f;
                        if (baseScale >= nextScale) {
                            SetGameObjectScale(btnReset, nextScale);
                            signal = false;
                        } else {
                            SetGameObjectScale(btnReset, baseScale);
                        }
                        yield return new WaitForEndOfFrame();
                    }
                    // Reverses the button: zoom-out from 1.5 to 1 takes about 0.5 s, and unfill
                    // from 1 to 0 also takes about 0.5 s.
                    ExitBtnReset();
                    yield return new WaitForSeconds(0.1f);
                    // Waits for the zoom-out to clear its flag before the final spin.
                    while (isBtnResetAnimPlaying) {
                        yield return new WaitForEndOfFrame();
                    }
                    rotateTime = 0f;
                    // Spins the icon clockwise two full turns over two seconds, then sets its
                    // angle back to zero.
                    while (rotateTime < 2f) {
                        btnResetIcon.eulerAngles = new Vector3(0, 0, -rotateTime * 360f);
                        rotateTime += Time.deltaTime;
                        if (rotateTime >= 2f) {
                            btnResetIcon.eulerAngles = new Vector3(0, 0, 0);
                        }
                        yield return new WaitForEndOfFrame();
                    }
                    // Hidden here as well as at the end of PlayResetSuccessAnim, whose fade takes
                    // about 2.2 s in total.
                    mask.gameObject.SetActive(false);
                    break;
                } else {
                    btnResetBG.fillAmount = fillNum;
                    btnResetIcon.eulerAngles = new Vector3(0, 0, rotateNum);
                }
                yield return new WaitForEndOfFrame();
            }
        }

        /// <summary>
        /// Flashes the mask white: alpha rises from 0 to 1 over one second, holds for 0.2 s, falls
        /// back over one second, and then the mask is hidden; this runs alongside the tail of the
        /// fill coroutine.
        /// </summary>
        private IEnumerator PlayResetSuccessAnim() {
            float timer = 0f;
            bool signal = true;
            mask.color = new Color(1,1,1,0);
            mask.gameObject.SetActive(true);
            int step = 0;
            while (signal) {
                if (step == 0) {//渐显
                    timer += Time.deltaTime;
                    if (timer >= 1f) {
                        step = 1;
                        timer = 0f;
                        mask.color = new Color(1,1,1,1);
                    } else {
                        mask.color = new Color(1,1,1,timer);
                    }
                } else if (step == 1) {//停留
                    timer += Time.deltaTime;
                    if (timer >= 0.2f) {
                        timer = 0f;
                        step = 2;
                    }
                } else {//渐隐
                    timer += Time.deltaTime;
                    if (timer >= 1f) {
                        mask.color = new Color(1,1,1,0);
                        step = 0;
                        signal = false;
                        mask.gameObject.SetActive(false);
                    } else {
                        mask.color = new Color(1,1,1,1-timer);
                    }
                }
                yield return new WaitForEndOfFrame();
            }
        }

        /// <summary>
        /// Drains the fill at 2 per second while turning the icon back at 720 degrees per second,
        /// so from full it empties in about 0.5 s with one reverse turn.
        /// </summary>
        private IEnumerator PlayUnfillResetBtnAnim() {
            // Clearing the flag lets a running fill loop stop at its next check; it is set again
            // after one frame for this loop and cleared when the fill reaches 0, and new presses
            // are ignored while it is set.
            isBtnResetFillAnimPlaying = false;
            yield return new WaitForEndOfFrame();
            isBtnResetFillAnimPlaying = true;
            float fillNum = btnResetBG.fillAmount;
            float rotateNum = btnResetIcon.localRotation.eulerAngles.z;
            while (transform != null && isBtnResetFillAnimPlaying) {
                btnResetBG.fillAmount = fillNum;
                fillNum -= Time.deltaTime * 2f;
                rotateNum -= Time.deltaTime * 720f;
                if (fillNum <= 0f) {
                    btnResetBG.fillAmount = 0f;
                    btnResetIcon.eulerAngles = new Vector3(0, 0, 0);
                    isBtnResetFillAnimPlaying = false;
                } else {
                    btnResetBG.fillAmount = fillNum;
                    btnResetIcon.eulerAngles = new Vector3(0, 0, rotateNum);
                }
                yield return new WaitForEndOfFrame();
            }
        }

        /// <summary>
        /// Grows the reset button from its current scale at 1 per second, up to 1.25.
        /// </summary>
        private IEnumerator PlayBtnResetZoomInAnim() {
            // The flag is shared with the zoom-out: clearing it lets a running zoom loop exit if
            // that loop checks before this coroutine sets it again a frame later.
            isBtnResetAnimPlaying = false;
            yield return new WaitForEndOfFrame();
            isBtnResetAnimPlaying = true;
            float scale = btnReset.transform.localScale.x;
            while (transform != null && isBtnResetAnimPlaying) {
                scale += Time.deltaTime;
                if (scale >= btnResetMaxScale) {
                    SetGameObjectScale(btnReset, btnResetMaxScale);
                    isBtnResetAnimPlaying = false;
                    break;
                } else {
                    SetGameObjectScale(btnReset, scale);
                }
                yield return new WaitForEndOfFrame();
            }
        }

        /// <summary>
        /// Shrinks the button from its current scale at 1 per second down to 1; on arrival it stops
        /// the reset sound and clears the flag the fill coroutine waits on.
        /// </summary>
        private IEnumerator PlayBtnResetZoomOutAnim() {
            isBtnResetAnimPlaying = false;
            yield return new WaitForEndOfFrame();
            isBtnResetAnimPlaying = true;
            float scale = btnReset.transform.localScale.x;
            while (transform != null && isBtnResetAnimPlaying) {
                scale -= Time.deltaTime;
                if (scale <= btnResetMinScale) {
                    SetGameObjectScale(btnReset, btnResetMinScale);
                    isBtnResetAnimPlaying = false;
                    AudioManager.Instance.StopAudio(resetAudioPlayer);
                    break;
                } else {
                    SetGameObjectScale(btnReset, scale);
                }
                yield return new WaitForEndOfFrame();
            }
        }

        /// <summary>
        /// Applies one uniform value to x, y and z.
        /// </summary>
        private void SetGameObjectScale(GameObject go, float val) {
            go.transform.localScale = new Vector3(val, val, val);
        }
        
        /// <summary>
        /// Adds nothing to BaseView's teardown; coroutines started on Client.Instance are not
        /// stopped here.
        /// </summary>
        public override void Destroy()
        {
            base.Destroy();
        }
    }
}
