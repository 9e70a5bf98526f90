namespace BrareVia.UI.Views
{
    /// <summary>
    /// Where the car is in getting through a car park's gate. The car access flow goes
    /// NotInProximity / InProximity → Processing → AccessGranted → EnterSuccess or ExitSuccess; the
    /// lane handler names the same steps Completed / LanesFound → LaneSelected →
    /// LaneResponseAvailable → LaneResponseShowTime or LaneResponseShowCost.
    /// </summary>
    public enum AccessStatus
    {
        NotInProximity,
        InProximity,
        Processing,
        AccessGranted,
        EnterSuccess,
        ExitSuccess,
        Completed,
        LanesFound,
        LaneSelected,
        LaneResponseAvailable,
        LaneResponseShowTime,
        LaneResponseShowCost
    }
}
