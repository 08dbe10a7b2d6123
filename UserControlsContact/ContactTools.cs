/*
 * Opens the default mail client or web browser by starting a process on a mailto: address or a
 * normalized http/https address, showing any failure in a message box instead of throwing.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace UserControlsContact
{
    public class ContactTools
    {
        /// <summary>
        /// This is responsible for opening default email client
        /// </summary>
        public static void LaunchEmail(string emailAddress)
        {
            Process emailProcess = new Process();
            // The address is appended as given, without checking or escaping.
            string address = "mailto:" + emailAddress;
            try
            {
                emailProcess.StartInfo.FileName = address;
                emailProcess.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// This is responsible for opening web browser at website
        /// </summary>
        public static void LaunchWebsite(string websiteAddress)
        {
            Process browserProcess = new Process();
            try
            {
                // Unusable input makes ToWebAddress throw ArgumentException, which the catch below
                // reports, so no process is started.
                browserProcess.StartInfo.FileName = ToWebAddress(websiteAddress);
                browserProcess.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private static string ToWebAddress(string websiteAddress)
        {
            string candidate = (websiteAddress ?? string.Empty).Trim();
            Uri uri;
            if (!Uri.TryCreate(candidate, UriKind.Absolute, out uri) || !IsWebUri(uri))
            {
                if (!Uri.TryCreate("http://" + candidate, UriKind.Absolute, out uri) || !IsWebUri(uri))
                {
                    throw new ArgumentException("Not a valid web address: " + candidate);
                }
            }
            return uri.AbsoluteUri;
        }

        /// <summary>
        /// Only an http or https URI with a non-empty host qualifies.
        /// </summary>
        private static bool IsWebUri(Uri uri)
        {
            return (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps)
                && !string.IsNullOrEmpty(uri.Host);
        }
    }
}
