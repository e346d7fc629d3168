using System;
using System.Windows.Forms;

namespace Ookii.Dialogs.Interop
{
    /// <summary>
    /// Wraps a handle so it can be converted to an IWin32Window.
    /// </summary>
    internal class WindowHandleWrapper : IWin32Window
    {
        /// <summary>
        /// The handle is stored as given and never checked, so a zero handle is passed through to
        /// any dialog that uses this wrapper as its owner.
        /// </summary>
        private IntPtr _handle;

        /// <summary>
        /// Initializes a new instance of the <see cref="WindowHandleWrapper"/> class.
        /// </summary>
        /// <param name="handle">Handle to wrap.</param>
        public WindowHandleWrapper(IntPtr handle)
        {
            _handle = handle;
        }

        /// <summary>
        /// Gets the handle to the window represented by the object.
        /// </summary>
        /// <value>A handle to a window.</value>
        public IntPtr Handle
        {
            get { return _handle; }
        }
    }
}
