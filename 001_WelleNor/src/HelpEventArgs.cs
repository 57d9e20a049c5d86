using System;
namespace WelleNor
{
    /// <summary>
    /// Event data holding a single help string.
    /// </summary>
    public class HelpEventArgs : System.EventArgs
    {
        public string help;
        /// <summary>
        /// Stores the text unchecked, so a null is kept as given.
        /// </summary>
        public HelpEventArgs(string help) : base()
        {
            this.help = help;
        }
    }
}
