using AppLib;
using CommonForm;
using SplashLib;
using GfxLib;
using System;
using System.Data.SQLite;
using System.Diagnostics;
using System.Windows.Forms;
using Application = System.Windows.Forms.Application;

namespace PeldeNex.Inventaires
{
    /// <summary>
    /// Main registers the product description before the screen scale factor and any window are set
    /// up.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Point d'entrée principal de l'application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // On crée le nom de l'application
            SoftwareDesc.Initialize("108142", "PeldeNex Inventaires", "Réalisez l'inventaire de vos biens personnels",
                "inventaires.exe", "inventaires.db", "",
                FileVersionInfo.GetVersionInfo(Environment.GetCommandLineArgs()[0]).FileVersion, "39,90", "", "", TLicence.Shareware,
                "https://www.vendor.example/product-page", "contact@vendor.example");

            // On initialise le facteur de taille de l'écran
            GfxLib.Screen.InitScaleFactor();

            Application.EnableVisualStyles();
            // SetCompatibleTextRenderingDefault throws InvalidOperationException once any window
            // has been created, so these two calls must stay ahead of the splash screen and the
            // main form.
            Application.SetCompatibleTextRenderingDefault(false);

            // On affiche la fenêtre splash et on ne bloque pas l'application
            Splasher.Show(typeof(Splash));

            // Création et affichage de la fenêtre principale
            Form f = new fMain();
            // Run blocks until this form closes, and the process ends when Main returns.
            Application.Run(new fMain());
        }

        
    }
}
