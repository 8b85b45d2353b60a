/*
 * Checks account-store rules with xUnit: remember versus reStore, forget with saving, text
 * round-tripping through saved settings, the MD5 hex format and the master-password gate on
 * windows. The facts expect preset static state, including stored Mail and Bank accounts.
 */
using System.Windows.Forms;
using AccStore.Forms;
using AccStore.Properties;
using Xunit;

namespace AccStore.Tests
{
    public class RuleTests : Ui
    {
        [Fact]
        public void RememberKeepsAStoredAccountReStoreReplacesItAndForgetRemovesAndSaves()
        {
            // Mail is already stored, so remember leaves it unchanged while adding Shop.
            Accounts.remember(new Account("Mail", "other", "other"));
            Accounts.remember(new Account("Shop", "me", "pw"));
            Assert.Equal("me@x.org", Accounts.list["Mail"].id);
            Assert.Equal("me", Accounts.list["Shop"].id);

            Accounts.reStore(new Account("Mail", "other", "other"));
            Assert.Equal("other", Accounts.list["Mail"].id);

            Accounts.forget(new[] { Accounts.list["Mail"], Accounts.list["Bank"] });
            // Checking read as well as list shows that forget also saved.
            Assert.Equal(new[] { "Shop" }, Accounts.list.Keys);
            Assert.Equal(new[] { "Shop" }, Accounts.read().Keys);
        }

        [Fact]
        public void AnyTextSurvivesASaveAndReload()
        {
            // Spaces, separators, escapes, non-ASCII letters and a surrogate pair test the stored
            // encoding.
            string odd = " a: b\t\\ ; =Ünï🔑 ";
            Accounts.reStore(new Account(odd, odd + "id", odd + "pw"));
            Accounts.write();
            // Reload drops in-memory settings, so read sees only what write saved.
            Settings.Default.Reload();
            Account account = Accounts.read()[odd];
            Assert.Equal(odd + "id", account.id);
            Assert.Equal(odd + "pw", account.password);
            Assert.Equal(3, Accounts.read().Count);
        }

        [Fact]
        public void MD5StringIsTheLowercaseHexOfTheUtf8Bytes()
        {
            Assert.Equal("8e1843033a0f6ee52e2f618aa8ebbef4", SecureIt.MD5String("pässword"));
        }

        [Fact]
        public void NoWindowOpensUnverifiedAndLaunchingTheVerifyWindowResetsTheVerification()
        {
            // Unverified, launch opens no form.
            new NextForms(FORM.STORED_ACCOUNTS).launch();
            Assert.Null(Program.currentForm);

            VerifyMasterPassword.masterPasswordVerified = true;
            // Launching the verify window clears an earlier verification.
            new NextForms(FORM.VERIFY_MASTER_PASSWORD, FORM.STORED_ACCOUNTS).launch();
            Assert.IsType<VerifyMasterPassword>(Program.currentForm);
            Assert.False(VerifyMasterPassword.masterPasswordVerified);
        }
    }
}
