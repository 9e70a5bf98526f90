using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace BrareVia.Core.Models
{
    /// <summary>
    /// [Reactive] makes each setter raise change notifications for bindings.
    /// </summary>
    public class FacebookProfile : ReactiveObject
    {
		[Reactive] public string FirstName { get; set; }
		
		[Reactive] public string LastName { get; set; }
		
		[Reactive] public string Email { get; set; }
		
		[Reactive] public string Token { get; set; }
		
		[Reactive] public string PictureSource { get; set; }
    }
}
