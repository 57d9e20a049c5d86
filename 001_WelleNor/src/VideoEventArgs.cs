using System;
namespace WelleNor
{
    /// <summary>
    /// Sent by a video window; nform is the slot it shows (0 PM, 1 to 3 the comparisons) and
    /// command what happened ("CLOSE").
    /// </summary>
    public class VideoEventArgs : EventArgs
    {
        public int nform;
        public string command;
        public VideoEventArgs(int comp, string command)
        {
            this.nform = comp;
            this.command = command;
        }
    }
}
