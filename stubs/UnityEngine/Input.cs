// Stand-in for the Unity engine (the host; not rebuilt), written for this project:
// Input (mouse fed from a queue, one state per frame; touches set by tests), Touch, TouchPhase.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public struct Touch
    {
        public int fingerId { get; set; }
        public Vector2 position { get; set; }
        public Vector2 deltaPosition { get; set; }
        public TouchPhase phase { get; set; }
    }

    public class Input
    {
        static readonly Queue<(bool pressed, Vector2 position)> s_Queue = new Queue<(bool, Vector2)>();
        static bool s_Held, s_Down, s_Up;
        static Vector3 s_Position;
        static Touch[] s_Touches = new Touch[0];

        public static Vector3 mousePosition => s_Position;
        public static bool GetMouseButtonDown(int button) => button == 0 && s_Down;
        public static bool GetMouseButton(int button) => button == 0 && s_Held;
        public static bool GetMouseButtonUp(int button) => button == 0 && s_Up;
        public static int touchCount => s_Touches.Length;
        public static Touch[] touches => (Touch[])s_Touches.Clone();
        public static Touch GetTouch(int index) => s_Touches[index];

        /// <summary>Stand-in: queues a mouse state (left button, screen pixels); each frame applies at most one.</summary>
        public static void QueueMouse(bool pressed, Vector2 position) => s_Queue.Enqueue((pressed, position));

        /// <summary>Stand-in: sets the touches reported from now on.</summary>
        public static void SetTouches(params Touch[] touches) => s_Touches = touches ?? new Touch[0];

        internal static void BeginFrame()
        {
            s_Down = s_Up = false;
            if (s_Queue.Count == 0) return;
            var (pressed, position) = s_Queue.Dequeue();
            s_Position = position;
            s_Down = pressed && !s_Held;
            s_Up = !pressed && s_Held;
            s_Held = pressed;
        }

        internal static void Reset()
        {
            s_Queue.Clear();
            s_Held = s_Down = s_Up = false;
            s_Position = Vector3.zero;
            s_Touches = new Touch[0];
        }
    }
}
