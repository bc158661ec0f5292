/*
 * Starts the Windows Forms application on Form1 and holds static fields shared across the program,
 * plus a simple licence check. SetLicence fills the key table, CheckLicence then compares a string
 * against it, and OpenFileLicence tests whether a License folder exists.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.IO;


namespace OST_To_PST_Converter
{
    internal sealed class Program
    {
        public static string OSTFilename;
        public static int checkClick = 0;
        public static int filetype = 0;
        public static int passwordClick = 0;
        public static string[] SecurityKey = new string[15];
        public static string SelectedFolder;
        public static string FolderPassword;

        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }


        /// <summary>
        /// Fills only slots 0 to 6, which are exactly the slots CheckLicence reads, so this must
        /// run before any check.
        /// </summary>
        public static void SetLicence()
        {
            SecurityKey[0] = "LICENSE_KEY_1_PLACEHOLDER";
            SecurityKey[1] = "LICENSE_KEY_2_PLACEHOLDER";
            SecurityKey[2] = "LICENSE_KEY_3_PLACEHOLDER";
            SecurityKey[3] = "LICENSE_KEY_4_PLACEHOLDER";
            SecurityKey[4] = "LICENSE_KEY_5_PLACEHOLDER";
            SecurityKey[5] = "LICENSE_KEY_6_PLACEHOLDER";
            SecurityKey[6] = "LICENSE_KEY_7_PLACEHOLDER";
        }
        public static bool OpenFileLicence()
        {
            try
            {
                // The path is relative, so it resolves against the current working directory, and
                // any exception yields false.
                if (Directory.Exists("License"))
                {
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }


        public static bool CheckLicence(string str)
        {
            bool ret = false;
            for (int i = 0; i < 7; i++)
            {
                // The ordinal comparison is case-sensitive. An unfilled slot is null, so calling
                // this before SetLicence throws NullReferenceException.
                if (SecurityKey[i].Equals(str, StringComparison.Ordinal))
                {
                    ret = true;
                    break;
                }
            }
            return ret;
        }
    }
}
