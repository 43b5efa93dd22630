// Stand-in for the maker's helper library SelreliaHandyDandyAuxiliaryFunctions, which no registry
// serves: only the keyboard watchdog that FontEditor3x5 calls, written from its caller.
using System;
using System.Windows.Forms;

namespace SelreliaHandyDandyAuxiliaryFunctions
{
    public static class AuxiliaryFunctions
    {
        private const int WM_KEYDOWN = 0x100;
        private const int WM_KEYUP = 0x101;
        private static bool watching = false;

        /// <summary>
        /// Raised with the key's character when a key goes down and with '\0' when it is released.
        /// </summary>
        public static event Action<char> KeyboardWatchdog_KeyChangedEvent;

        /// <summary>
        /// Watches this program's keyboard messages before the focus moves; a second start does
        /// not watch twice.
        /// </summary>
        public static bool StartKeyboardWatchdog()
        {
            if (!watching)
            {
                Application.AddMessageFilter(new KeyFilter());
                watching = true;
            }
            return true;
        }

        private class KeyFilter : IMessageFilter
        {
            public bool PreFilterMessage(ref Message m)
            {
                if (m.Msg == WM_KEYDOWN) KeyboardWatchdog_KeyChangedEvent?.Invoke((char)(int)m.WParam);
                else if (m.Msg == WM_KEYUP) KeyboardWatchdog_KeyChangedEvent?.Invoke('\0');
                return false;
            }
        }
    }
}
