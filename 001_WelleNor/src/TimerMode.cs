namespace WelleNor
{
    /// <summary>
    /// How often Timer raises Tick after Start: once, or every Period milliseconds until Stop.
    /// </summary>
    public enum TimerMode
    {
        OneShot,
        Periodic
    }
}
