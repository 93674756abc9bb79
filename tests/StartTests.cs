/*
 * Checks start-up. The handset check refuses the test machine and shows one box captioned "Error".
 * The splash screen opens the screen that its argument names.
 */
using System;
using System.Windows.Forms;
using LexMobilis_Qwerty;
using Quavilor.LexMobilis.Utils;
using Xunit;

public class StartTests
{
    [Fact]
    public void HandsetCheckRefusesThisMachine()
    {
        Ui.Run(() =>
        {
            Assert.False(Utils.IsQuavilorModel());
            Assert.Throws<ApplicationException>(() => Utils.CheckQuavilorModel());
        }, Ui.Answer(DialogResult.OK));
        Assert.Equal(new[] { "Error" }, Ui.Answered);
    }

    [Theory]
    [InlineData("client", 0)]
    [InlineData("lawsuit", 5)]
    [InlineData("", 2)]
    public void SplashOpensTheScreenItsArgumentNames(string argument, int screen)
    {
        // The number is cast to a screen: "client" opens 0, "lawsuit" opens 5 and an empty
        // argument opens 2.
        ScreenManager.screenList expected = (ScreenManager.screenList)screen;
        Ui.Run(() =>
        {
            frmSplashScreen splash = new frmSplashScreen(argument);
            // The timers are disabled so that only the explicit ShowScreen call opens a screen.
            Ui.Field<Timer>(splash, "timer_SplashScreen").Enabled = false;
            Ui.Field<Timer>(splash, "saveDBTimer").Enabled = false;
            Ui.Call(splash, "ShowScreen");
            Ui.Active(Ui.Screen(expected));
            Assert.Equal(expected, Ui.Field<ScreenManager.screenList>(ScreenManager.GetInstance(), "currentScreen"));
        });
    }
}
