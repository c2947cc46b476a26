// Stand-in for the Skype for Business client SDK (Microsoft.Lync.Model): the client, its host, can't
// run here, so this holds only the members that S4BSwitcher calls. On Windows, reference the real SDK.
using System.Collections.Generic;

namespace Microsoft.Lync.Model {
    public enum ClientState { Initializing, ShuttingDown, SignedIn, SignedOut, SigningIn, SigningOut }

    public enum ContactInformationType { DisplayName }

    public class LyncClient {
        static readonly LyncClient client = new LyncClient();
        // No sign-in service runs here, so the client starts signed out.
        public ClientState State { get; set; } = ClientState.SignedOut;
        public static LyncClient GetClient() {
            return client;
        }
    }

    public class Contact {
        readonly Dictionary<ContactInformationType, object> information;
        public Contact(Dictionary<ContactInformationType, object> information) {
            this.information = information;
        }
        public object GetContactInformation(ContactInformationType type) {
            return information[type];
        }
    }
}
