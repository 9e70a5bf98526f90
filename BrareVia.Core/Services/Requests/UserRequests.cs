namespace BrareVia.Core.Services.Requests
{
    /// <summary>
    /// Bodies IUserApi's email and social login, registration and password change name; the app
    /// sends none of them (UserService uses the RequestDictionary overloads).
    /// </summary>
    public class EmailLoginRequest { }

    public class SocialLoginRequest { }

    public class ChangePasswordRequest { }
}
