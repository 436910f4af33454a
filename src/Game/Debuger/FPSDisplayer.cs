/*
 * Shows frames per second, averaged over updateInterval seconds of real time, as a button label in
 * the top-left corner.
 */
using UnityEngine;

namespace Game.Debuger{
	public class FPSDisplayer : MonoBehaviour {
	    private double lastTime;
	    private int frames;
	    private float fps;
	    public float updateInterval = 0.5f;

	    void Start() {
	        lastTime = Time.realtimeSinceStartup;
	        frames = 0;
	    }

	    void OnGUI() {
            GUI.backgroundColor = Color.black;
            GUI.Button(new Rect(-2, -2, 100, 30), "FPS：" + fps.ToString("f2"));
	    }

	    void Update() {
	        ++frames;
	        float timeNow = Time.realtimeSinceStartup;
	        // Example: 30 frames counted over 0.5 s gives 60; real time is used, so time scaling
	        // does not skew it.
	        if ( timeNow > lastTime + updateInterval ) {
	            fps = (float) (frames / (timeNow - lastTime ) );
	            frames = 0;
	            lastTime = timeNow;
	        }
	    }
	}
}
