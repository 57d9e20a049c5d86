using System;
using System.ComponentModel;

namespace WelleNor
{
    /// <summary>
    /// Play timer of the main window. After Start it raises Tick every Period milliseconds
    /// (once in OneShot mode) until Stop. With a SynchronizingObject, Tick runs on that object's
    /// thread, so the handler may touch its controls; no Tick is raised after Stop.
    /// </summary>
    public class Timer : Component
    {
        public event EventHandler Tick;

        private System.Threading.Timer reloj;

        /// <summary>
        /// Milliseconds between ticks.
        /// </summary>
        public int Period { get; set; } = 1;

        /// <summary>
        /// Accuracy in milliseconds that the caller asks for. The ticks come from the system
        /// timer, so this value is kept but does not change the period.
        /// </summary>
        public int Resolution { get; set; } = 1;

        public TimerMode Mode { get; set; } = TimerMode.Periodic;

        public ISynchronizeInvoke SynchronizingObject { get; set; }

        public bool IsRunning { get; private set; }

        public void Start()
        {
            if (IsRunning) { return; }
            Stop();
            IsRunning = true;
            reloj = new System.Threading.Timer(Vencio, null, Period, Mode == TimerMode.Periodic ? Period : System.Threading.Timeout.Infinite);
        }

        public void Stop()
        {
            IsRunning = false;
            if (reloj != null)
            {
                reloj.Dispose();
                reloj = null;
            }
        }

        // Runs on a pool thread: hands the tick to the synchronizing object's thread, if any.
        private void Vencio(object estado)
        {
            if (Mode == TimerMode.OneShot) { IsRunning = false; }
            if (SynchronizingObject != null && SynchronizingObject.InvokeRequired)
            {
                try
                {
                    SynchronizingObject.BeginInvoke(new EventHandler(Avisar), new object[] { this, EventArgs.Empty });
                }
                catch (InvalidOperationException)
                {
                    // The window's handle is gone (closing): the tick is dropped.
                }
            }
            else
            {
                Avisar(this, EventArgs.Empty);
            }
        }

        private void Avisar(object sender, EventArgs e)
        {
            // A tick queued before Stop is dropped. OneShot has already cleared IsRunning.
            if (!IsRunning && Mode == TimerMode.Periodic) { return; }
            if (Tick != null) { Tick(this, e); }
        }

        protected override void Dispose(bool disposing)
        {
            Stop();
            base.Dispose(disposing);
        }
    }
}
