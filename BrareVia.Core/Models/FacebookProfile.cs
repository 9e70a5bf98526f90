/*
 * Holds a Facebook profile's names, email, token and picture source as ReactiveUI properties. The
 * [Reactive] source generator implements each partial property so that it raises change
 * notifications.
 */
using ReactiveUI;
using ReactiveUI.SourceGenerators;

namespace BrareVia.Core.Models
{
    public partial class FacebookProfile : ReactiveObject
    {
		[Reactive] public partial string FirstName { get; set; }
		
		[Reactive] public partial string LastName { get; set; }
		
		[Reactive] public partial string Email { get; set; }
		
		[Reactive] public partial string Token { get; set; }
		
		[Reactive] public partial string PictureSource { get; set; }
    }
}
