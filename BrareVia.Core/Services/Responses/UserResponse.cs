namespace BrareVia.Core.Services.Responses
{
    /// <summary>
    /// Result of the newer sign-in calls: the same user id, token and email state as a login.
    /// </summary>
    public class UserResponse : LoginResponse
    {
    }
}
