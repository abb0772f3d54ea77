namespace QuasaLin
{
    /// <summary>
    /// The step of a query's work that an event is raised for.
    /// </summary>
    public enum EventQty
    {
        None,
        Read,
        Add,
        Modified,
        Delete,
        State,
        Copy,
    }

    /// <summary>
    /// The record an event of MiderexDBQry is about: its GUID, the step, and for State the card state.
    /// </summary>
    public class QryRow
    {
        public string GUID = "00000000-0000-0000-0000-000000000000";

        public EventQty EventQty = EventQty.None;

        public int State = 0;
    }
}
