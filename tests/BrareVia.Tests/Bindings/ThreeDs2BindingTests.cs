using System.Linq;
using Android.StandIn;
using Com.Stripe.Android.Velritec.Init.UI;
using Com.Stripe.Android.Velritec.Service;
using Com.Stripe.Android.Velritec.Utils;
using Xunit;

namespace BrareVia.Tests.Bindings
{
	[Collection (JniStandInCollection.Name)]
	public class ThreeDs2BindingTests
	{
		static JniCall Last (string member) => JniStandIn.Log.Last (c => c.Member == member);

		[Fact]
		public void Service_IsCreatedAndCreatesATransaction_ThroughTheJavaMembersItNames ()
		{
			var context = Android.App.Application.Context;
			var service = new StripeThreeDs2ServiceImpl (context);
			service.Initialize (new StripeUiCustomization ());
			var transaction = service.CreateTransaction ("F000000000", "2.1.0");

			var created = Last ("(Landroid/content/Context;)V");
			Assert.Equal ((JniCall.Constructor, "com/stripe/android/velritec/service/StripeThreeDs2ServiceImpl"), (created.Kind, created.ClassName));
			Assert.Equal (context.Handle, created.Arguments [0]);
			var call = Last ("createTransaction.(Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/velritec/transaction/Transaction;");
			Assert.Equal ((service.Handle, "F000000000", "2.1.0"), (call.Self, call.Text (0), call.Text (1)));
			Assert.NotNull (transaction.AuthenticationRequestParameters);
			Assert.Equal (transaction.Handle, Last ("getAuthenticationRequestParameters.()Lcom/stripe/android/velritec/transaction/AuthenticationRequestParameters;").Self);
		}

		[Fact]
		public void CustomizeUtils_ColorIntToHex_IsForwardedToTheStaticJavaMethod ()
		{
			CustomizeUtils.ColorIntToHex (0x336699);

			var call = Last ("colorIntToHex.(I)Ljava/lang/String;");
			Assert.Equal ((JniCall.Static, "com/stripe/android/velritec/utils/CustomizeUtils", (object) 0x336699), (call.Kind, call.ClassName, call.Arguments [0]));
		}

		[Fact]
		public void UiCustomization_Field_ReadsWhatWasWrittenToTheJavaField ()
		{
			var customization = new StripeUiCustomization { F = "#336699" };

			Assert.Equal ("#336699", customization.F);
			Assert.Equal (JniCall.GetField, Last ("f.Ljava/lang/String;").Kind);
		}
	}
}
