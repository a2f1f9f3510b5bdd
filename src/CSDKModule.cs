using System;
using System.Threading;

namespace DeviceDriver
{
    /// <summary>
    /// The driver's side of the frame: texts for the user, the GUI lock while a method runs,
    /// and whether the user has given up the connection.
    /// </summary>
    public class CSDKModule
    {
        private readonly AutoResetEvent m_Acknowledged = new AutoResetEvent(false);

        /// <summary>
        /// A text for the user; when the flag is set the driver waits for Acknowledged().
        /// </summary>
        public event Action<string, bool> Message;

        public bool GUILocked { get; private set; }

        /// <summary>
        /// Set by the frame when the user abandons the connection; a read that waits for the
        /// device then stops waiting.
        /// </summary>
        public bool OfflineAborted { get; set; }

        public void ErrorMessage(string text)
        {
            Message?.Invoke(text, false);
        }

        /// <summary>
        /// Shows the text and waits until the frame reports the user's OK. Without a frame
        /// listening there is nobody to wait for.
        /// </summary>
        public void Acknowledge(string text)
        {
            Action<string, bool> frame = Message;
            if (frame == null)
                return;
            frame(text, true);
            m_Acknowledged.WaitOne();
        }

        public void Acknowledged()
        {
            m_Acknowledged.Set();
        }

        public void PerformLockGUI()
        {
            GUILocked = true;
        }

        public void PerformUnlockGUI()
        {
            GUILocked = false;
        }

        public bool isOfflineAborted()
        {
            return OfflineAborted;
        }
    }
}
