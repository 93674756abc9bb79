/*
 * Entry point that calls Utils.CheckQuavilorModel, then runs frmSplashScreen as the main form with
 * one argument.
 */
using System;
using System.Windows.Forms;
using Quavilor.LexMobilis.Utils;

namespace LexMobilis_Qwerty
{
    static class Program
    {
        [MTAThread]
        static void Main(string[] args)
        {
            var arg = "";
            Utils.CheckQuavilorModel();
            // Each pass overwrites arg, so only the last trimmed argument survives, and with no
            // arguments it stays empty.
            foreach (string item in args)
            {
                arg = item.Trim();
            }
            Application.Run(new frmSplashScreen(arg));
        }
    }
}
