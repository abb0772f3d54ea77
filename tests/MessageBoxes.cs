namespace Tests
{
    /// <summary>
    /// Mono's message box is a form that the fixtures answer from a timer; one run holds several of them, so only the
    /// timer that took the boxes last (a fixture's login, or a single action) answers and records them.
    /// </summary>
    public static class MessageBoxes
    {
        public static object Owner;
    }
}
