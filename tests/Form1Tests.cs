/*
 * Drives Form1 directly through its internal controls and click handler to check the status text
 * at startup and after activation attempts.
 */
using System;
using System.IO;
using OST_To_PST_Converter;
using Xunit;

public class Form1Tests
{
    [Fact]
    public void StartWithoutLicenceFolderShowsUnregistered()
    {
        // The test expects a form started with this new empty folder as current directory to
        // report the unregistered state.
        string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(dir);
        Directory.SetCurrentDirectory(dir);
        using (var form = new Form1())
        {
            Assert.Equal("Unregistered version", form.lblStatus.Text);
        }
    }

    [Fact]
    public void ActivateAcceptsOnlyAStoredKeyInItsOwnCase()
    {
        using (var form = new Form1())
        {
            string key = Program.SecurityKey[6];
            // The lowercase copy must also be rejected, so matching is case-sensitive; an empty
            // key fails too.
            foreach (string wrong in new[] { "wrong", "", key.ToLowerInvariant() })
            {
                form.txtKey.Text = wrong;
                form.btnActivate_Click(null, EventArgs.Empty);
                Assert.Equal("Invalid licence key", form.lblStatus.Text);
            }
            form.txtKey.Text = key;
            form.btnActivate_Click(null, EventArgs.Empty);
            Assert.Equal("Registered version", form.lblStatus.Text);
        }
    }
}
