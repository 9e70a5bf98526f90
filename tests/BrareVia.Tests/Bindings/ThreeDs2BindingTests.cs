/*
 * Checks that StripeThreeDs2ServiceImpl, after Initialize, creates its transaction through JNI
 * with the directory server id and message version as constructor arguments, in that order. It
 * does this by looking up the transaction's handle in JniStandIn's global registry, which is why
 * it shares the JNI collection.
 */
using System.Linq;
using Android.StandIn;
using Com.Stripe.Android.Velritec.Init.UI;
using Com.Stripe.Android.Velritec.Service;
using Xunit;

namespace BrareVia.Tests.Bindings
{
	[Collection (JniStandInCollection.Name)]
	public class ThreeDs2BindingTests
	{
		[Fact]
		public void Service_CreatesATransaction_ForTheDirectoryServerAndMessageVersion ()
		{
			var service = new StripeThreeDs2ServiceImpl (Android.App.Application.Context);
			service.Initialize (new StripeUiCustomization ());
			var transaction = service.CreateTransaction ("F000000000", "2.1.0");

			var created = JniStandIn.Get (transaction.Handle);
			Assert.Equal ("com/stripe/android/velritec/transaction/Transaction", created.ClassName);
			Assert.Equal (new [] { "F000000000", "2.1.0" }, created.Arguments.Select (a => JniStandIn.GetString ((System.IntPtr) a)));
			Assert.NotNull (transaction.AuthenticationRequestParameters);
		}
	}
}
