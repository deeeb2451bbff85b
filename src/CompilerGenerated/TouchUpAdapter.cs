namespace CompilerGenerated
{
    using System;
    using UnityEngine;

    [Serializable]
    internal sealed class TouchUpAdapter
    {
        protected br Callback;

        public TouchUpAdapter(br from)
        {
            this.Callback = from;
        }

        /// <summary>
        /// The touch position is dropped, because the br callback takes no arguments.
        /// </summary>
        public void Invoke(Vector2 pos)
        {
            this.Callback.Invoke();
        }

        /// <summary>
        /// Wraps a br so that it can be registered where IT_Gesture expects a TouchUpHandler.
        /// </summary>
        public static IT_Gesture.TouchUpHandler Adapt(br from)
        {
            return new IT_Gesture.TouchUpHandler(new TouchUpAdapter(from).Invoke);
        }
    }
}
