using System;
namespace WelleNor
{
    /// <summary>
    /// Sent when a measurement window closes; nform is the number the window was opened with.
    /// </summary>
    public class MedirEventArgs : EventArgs
    {
        public int nform;
        public MedirEventArgs(int nform)
        {
            this.nform = nform;
        }
    }
}
