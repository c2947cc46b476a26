/*
 * Checks Globals with xUnit: getState's wording of each client state, its "Signed In" result when
 * Globals.lc is null, and GetContactProperty's string-or-empty result.
 */
using System.Collections.Generic;
using Microsoft.Lync.Model;
using Xunit;

namespace S4BSwitcher.Tests {
    public class GlobalsTests {
        [Theory]
        [InlineData(ClientState.Initializing, "Initializing")]
        [InlineData(ClientState.ShuttingDown, "Shutting Down")]
        [InlineData(ClientState.SignedIn, "Signed In")]
        [InlineData(ClientState.SignedOut, "Signed Out")]
        [InlineData(ClientState.SigningIn, "Signing In")]
        [InlineData(ClientState.SigningOut, "Signing Out")]
        public void getStateWordsTheClientsState(ClientState state, string expected) {
            // Globals.lc is static and shared, so each test sets it before calling getState.
            Globals.lc = LyncClient.GetClient();
            // GetClient returns one shared client, so setting State here changes what getState
            // reads.
            Globals.lc.State = state;
            Assert.Equal(expected, Globals.getState());
        }

        [Fact]
        public void getStateFallsBackToSignedInWithoutAClient() {
            Globals.lc = null;
            Assert.Equal("Signed In", Globals.getState());
        }

        [Fact]
        public void GetContactPropertyGivesTheStringElseEmpty() {
            Assert.Equal("Ann", Globals.GetContactProperty(ContactWith("Ann"), ContactInformationType.DisplayName));
            // A non-string value, here the int 42, yields an empty string rather than its text.
            Assert.Equal("", Globals.GetContactProperty(ContactWith(42), ContactInformationType.DisplayName));
            // With no DisplayName entry the contact's dictionary lookup throws
            // KeyNotFoundException, yet an empty string is expected.
            Assert.Equal("", Globals.GetContactProperty(new Contact(new Dictionary<ContactInformationType, object>()), ContactInformationType.DisplayName));
        }

        /// <summary>
        /// Stores one value under DisplayName so tests can vary its type.
        /// </summary>
        static Contact ContactWith(object displayName) {
            return new Contact(new Dictionary<ContactInformationType, object> { { ContactInformationType.DisplayName, displayName } });
        }
    }
}
