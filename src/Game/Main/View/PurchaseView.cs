/*
 * Builds the view once BaseView has copied the prefab: OnLoaded fills the texts, picks the age
 * check or the store page, wires the four buttons and binds three purchasing manager events.
 * message and the child lookups exist only after that, so every handler depends on OnLoaded having
 * run. Success tells the controller to unlock and close; a failure or an empty restore writes its
 * reason into message.
 */
using System;
using Game.Const;
using Game.Core;
using Game.Main.Controller;
using Game.Manager;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Game.Main.View
{
    /// <summary>
    /// The purchase view: first the year-of-birth check (TEXT_3, TEXT_4), which lets an adult on
    /// to the store page (TEXT_5 with Buy TEXT_2 and Restore TEXT_1); BtnClose closes it. A paid
    /// purchase unlocks the scene through the controller.
    /// </summary>
    public class PurchaseView : BaseView
    {
        private const int ADULT_AGE = 18;
        private SceneController clr;
        private bool isAgeCheck;
        private Text message;

        public PurchaseView(SceneController clr, bool isAgeCheck) : base("prefabs/ui/purchaseview", UIManager.Instance.uiLayer)
        {
            viewName = "PurchaseView";
            this.clr = clr;
            this.isAgeCheck = isAgeCheck;
        }

        protected override void OnLoaded()
        {
            GetChild("AgeCheck/Title").GetComponent<Text>().text = TextConst.TEXT_3;
            GetChild("AgeCheck/Note").GetComponent<Text>().text = TextConst.TEXT_4;
            GetChild("Store/Title").GetComponent<Text>().text = TextConst.TEXT_5;
            GetChild("Store/BtnBuy/Text").GetComponent<Text>().text = TextConst.TEXT_2;
            GetChild("Store/BtnRestore/Text").GetComponent<Text>().text = TextConst.TEXT_1;
            message = GetChild("Store/Message").GetComponent<Text>();
            // With isAgeCheck false the check is skipped and the store shows at once.
            ShowStore(!isAgeCheck);

            OnClick("AgeCheck/BtnOk", CheckAge);
            OnClick("Store/BtnBuy", () => PurchasingManager.Instance.Buy());
            OnClick("Store/BtnRestore", () => PurchasingManager.Instance.Restore());
            OnClick("BtnClose", () => clr.OCPurchaseView(false, false));

            PurchasingManager.Instance.Bind(PurchasingManager.PURCHASE_SUCCESS, OnPurchaseSuccess);
            PurchasingManager.Instance.Bind(PurchasingManager.PURCHASE_FAIL, OnPurchaseFail);
            // RESTORE_NOTHING shares the failure handler, so an empty restore also shows its
            // reason in message.
            PurchasingManager.Instance.Bind(PurchasingManager.RESTORE_NOTHING, OnPurchaseFail);
        }

        private void OnClick(string path, Action action)
        {
            // Each click plays the button sound before the action.
            UIEventSystem.Get(GetChild(path).gameObject).AddEventListener(EventTriggerType.PointerClick, (evt) =>
            {
                AudioManager.Instance.PlaySound("sound_btn_1", 0);
                action();
            });
        }

        private void ShowStore(bool show)
        {
            GetChild("AgeCheck").gameObject.SetActive(!show);
            GetChild("Store").gameObject.SetActive(show);
        }

        /// <summary>
        /// An empty field, a year that is not a past year, or one that makes the player a child is
        /// refused, and the field is emptied.
        /// </summary>
        private void CheckAge()
        {
            InputField input = GetChild("AgeCheck/Input").GetComponent<InputField>();
            int year;
            int now = DateTime.Now.Year;
            // If now is N, the accepted years run from N−119 to N−18; anything outside, or text
            // that is not a number, empties the field.
            if (int.TryParse(input.text, out year) && year > now - 120 && now - year >= ADULT_AGE)
            {
                ShowStore(true);
            }
            else
            {
                input.text = string.Empty;
            }
        }

        private void OnPurchaseSuccess(BaseEvent evt)
        {
            // The controller is told of the unlock before it is asked to close this view.
            clr.OnUnlock();
            clr.OCPurchaseView(false, false);
        }

        private void OnPurchaseFail(BaseEvent evt)
        {
            // Shows the event's parameters when it carries any, otherwise the event name itself.
            message.text = evt.Parameters != null ? evt.Parameters.ToString() : evt.EventName;
        }

        public override void Destroy()
        {
            // Each handler bound in OnLoaded is unbound here, so a closed view no longer reacts to
            // purchase results.
            PurchasingManager.Instance.UnBind(PurchasingManager.PURCHASE_SUCCESS, OnPurchaseSuccess);
            PurchasingManager.Instance.UnBind(PurchasingManager.PURCHASE_FAIL, OnPurchaseFail);
            PurchasingManager.Instance.UnBind(PurchasingManager.RESTORE_NOTHING, OnPurchaseFail);
            base.Destroy();
        }
    }
}
