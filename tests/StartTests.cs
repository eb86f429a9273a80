/*
 * Runs the program's real start once. It checks that the main form opens at setting t and carries
 * its title, and that closing it ends Run, raises Shutdown and saves settings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SecurView;
using SecurView.My;
using Xunit;

public class StartTests
{
    [Fact]
    public void MainFormStandsAtSettingAndClosingItEndsTheRunAndSavesSettings()
    {
        MySettings settings = MySettingsProperty.Settings;
        // Set before Run, because frmMain reads t in its constructor.
        settings["t"] = new Point(37, 42);
        bool saved = false, shutDown = false;
        Form main = null;
        Point shownAt = Point.Empty;
        settings.SettingsSaving += (s, e) => saved = true;
        MyProject.Application.Shutdown += (s, e) => shutDown = true;
        EventHandler idle = null;
        idle = (s, e) =>
        {
            // Unhooks itself first, so the form is looked up and closed on the first idle only.
            Application.Idle -= idle;
            main = Application.OpenForms[0];
            shownAt = main.Location;
            main.Close();
        };
        Application.Idle += idle;

        MyProject.Application.Run(new string[0]);

        Assert.IsType<frmMain>(main);
        Assert.Equal("SecurView", main.Text);
        Assert.Equal(new Point(37, 42), shownAt);
        Assert.True(shutDown);
        Assert.True(saved);
    }
}
