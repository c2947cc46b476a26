/*
 * Holds one shared chat-client reference and turns its state into display text, reads a contact
 * field as a string, and builds the paths of the app's data files under the user's local
 * application data folder. The client field must be assigned before getState is called.
 */
using System;

namespace S4BSwitcher {
    public class Globals {
        public static Microsoft.Lync.Model.LyncClient lc;
        public static string getState() {
            // Also the result when lc is unassigned or reading State throws, since the catch
            // swallows the error, and for any state no check below matches.
            string retVal = "Signed In";
            try {
                if(Globals.lc.State == Microsoft.Lync.Model.ClientState.Initializing) {
                    // Initializing is reported as its enum name, unchanged.
                    retVal = Globals.lc.State.ToString();
                }
                if(Globals.lc.State == Microsoft.Lync.Model.ClientState.ShuttingDown) {
                    retVal = "Shutting Down";
                }
                if(Globals.lc.State == Microsoft.Lync.Model.ClientState.SignedIn) {
                    retVal = "Signed In";
                }
                if(Globals.lc.State == Microsoft.Lync.Model.ClientState.SignedOut) {
                    retVal = "Signed Out";
                }
                if(Globals.lc.State == Microsoft.Lync.Model.ClientState.SigningIn) {
                    retVal = "Signing In";
                }
                if(Globals.lc.State == Microsoft.Lync.Model.ClientState.SigningOut) {
                    retVal = "Signing Out";
                }
            } catch {

            }
            return retVal;
        }
        public static string GetContactProperty(Microsoft.Lync.Model.Contact c, Microsoft.Lync.Model.ContactInformationType i) {
            try {
                // A null value passes the cast as null; a failed call or non-string value gives
                // "".
                return (string)c.GetContactInformation(i);
            } catch {
                return "";
            }
        }
        /// <summary>
        /// Ends with a backslash, so the file names below append directly.
        /// </summary>
        public static string FolderBase = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + "\\S4BSwitcher\\";
        public static string XMLprofiles = Globals.FolderBase + "profiles.xml";
        public static string Backupprofiles = Globals.FolderBase + "backup.xml";
        public static string SettingFile = Globals.FolderBase + "location.txt";
    }
}
