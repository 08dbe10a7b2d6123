/*
 * Each test runs a ContactTools launch method with a copy of /bin/true on PATH, named after the
 * expected address. A WinForms timer closes and counts every open form while the launch runs, so
 * zero means no message box appeared.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using UserControlsContact;
using Xunit;

public class ContactToolsTests
{
    // Runs launch with /bin/true, the plain stand-in for the e-mail program and the web browser,
    // named as the address; returns how many message boxes the timer closed.
    static int MessageBoxes(string address, Action launch)
    {
        // A fresh folder per call keeps copies from colliding.
        string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        string program = Path.Combine(folder, address);
        // Addresses containing slashes need their subfolders to exist before the copy.
        Directory.CreateDirectory(Path.GetDirectoryName(program));
        File.Copy("/bin/true", program);
        // Putting the folder first makes the lookup find this copy before other programs.
        Environment.SetEnvironmentVariable("PATH", folder + ":" + Environment.GetEnvironmentVariable("PATH"));
        int shown = 0;
        using (var timer = new Timer { Interval = 200 })
        {
            timer.Tick += (sender, e) =>
            {
                // ToArray takes a snapshot because closing a form removes it from OpenForms.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                {
                    form.Close();
                    shown++;
                }
            };
            timer.Start();
            launch();
        }
        return shown;
    }

    [Fact]
    public void LaunchEmailOpensMailtoAddress()
    {
        Assert.Equal(0, MessageBoxes("mailto:ann@example.com", () => ContactTools.LaunchEmail("ann@example.com")));
    }

    [Fact]
    public void LaunchWebsiteAddsHttpToBareAddress()
    {
        // The spaces around the bare address check that it is trimmed before http is added.
        Assert.Equal(0, MessageBoxes("http:/example.com/contact", () => ContactTools.LaunchWebsite(" example.com/contact ")));
    }

    [Fact]
    public void LaunchWebsiteRefusesOtherSchemes()
    {
        // The refused scheme should produce exactly one message box.
        Assert.Equal(1, MessageBoxes("ftp:/example.com/contact", () => ContactTools.LaunchWebsite("ftp://example.com/contact")));
    }
}
