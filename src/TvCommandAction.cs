namespace selvedex.gc.dto
{
    /// <summary>
    /// Action verbs that a phone (linked device) can send to its linked Tv.
    /// Transport-agnostic — the Tv decides how to execute the action.
    /// </summary>
    public enum TvCommandAction
    {
        /// <summary>Fetch the server list and populate the Tv's server selector.</summary>
        GetServers = 0,

        /// <summary>Connect the Tv to its linked AccessKey.</summary>
        Connect = 1,

        /// <summary>Disconnect the Tv from its current session.</summary>
        Disconnect = 2,

        /// <summary>
        /// The owner chose a specific country node for this Tv. Data = node name
        /// (e.g. "Netherlands").
        /// </summary>
        SelectCountry = 3,

        /// <summary>Request a status broadcast from the TV.</summary>
        GetStatus = 4,

        /// <summary>The owner toggled the parental control from the
        /// dashboard. The command Data is "on" or "off".</summary>
        ParentalControlChanged = 5,
    }
}
