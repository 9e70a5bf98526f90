namespace BrareVia.Core
{
    /// <summary>
    /// Outcome of a server call; BaseApiResponse reads and writes it by name.
    /// </summary>
    public enum Status
    {
        Success,
        Failure
    }

    /// <summary>
    /// Card gateway, sent and read as its number. Any value but AssemblyPayments goes to Stripe.
    /// </summary>
    public enum PaymentGateway
    {
        AssemblyPayments = 1,
        Stripe = 2
    }

    /// <summary>
    /// Kind of parking sign, read as a number; the callers name no value.
    /// </summary>
    public enum SignType
    {
    }

    /// <summary>
    /// Lane kind, read as a number.
    /// </summary>
    public enum LaneType
    {
        EntryLane = 1,
        NestedEntryLane,
        PedesLane,
        ExternalAccess,
        ExitLane,
        NestedExitLane
    }

    /// <summary>
    /// How a lane is detected, read as a number; the callers name no value.
    /// </summary>
    public enum LaneDetectionType
    {
    }

    public enum StationType
    {
        StandardSite,
        PartnerSite,
        VallaraPayEnable
    }

    /// <summary>
    /// How the user signed in: the three logins of UserService.
    /// </summary>
    public enum AuthType
    {
        Email,
        Facebook,
        Apple
    }

    /// <summary>
    /// Where the map legend shows, read by name.
    /// </summary>
    public enum MapLegendPosition
    {
        Profile
    }

    /// <summary>
    /// Where an item of the account menu shows, read by name; the callers name no value.
    /// </summary>
    public enum MyAccountMenuItemPosition
    {
    }

    /// <summary>
    /// State of an Apple sign-in credential; the callers name no value.
    /// </summary>
    public enum AppleSignInCredentialState
    {
    }

    /// <summary>
    /// The owner of the app build.
    /// </summary>
    public enum AppOwner
    {
        Welneria,
        WelneriaAirport
    }
}
