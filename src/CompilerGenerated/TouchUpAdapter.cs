namespace CompilerGenerated
{
    using System;
    using UnityEngine;

    [Serializable]
    internal sealed class TouchUpAdapter
    {
        private TouchUpCallback Callback;

        public TouchUpAdapter(TouchUpCallback from)
        {
            this.Callback = from;
        }

        /// <summary>
        /// The touch position is dropped, because the callback takes no arguments.
        /// </summary>
        public void Invoke(Vector2 pos)
        {
            this.Callback.Invoke();
        }

        /// <summary>
        /// Wraps a TouchUpCallback so that it can be registered where IT_Gesture expects a TouchUpHandler.
        /// </summary>
        public static IT_Gesture.TouchUpHandler Adapt(TouchUpCallback from)
        {
            return new IT_Gesture.TouchUpHandler(new TouchUpAdapter(from).Invoke);
        }
    }
}
