namespace CompilerGenerated
{
    using System;

    /// <summary>
    /// The callback that TouchUpAdapter wraps: teste hands its onTouchUpE, which takes no arguments.
    /// </summary>
    [Serializable]
    public delegate void TouchUpCallback();
}
