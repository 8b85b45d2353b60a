using System.Linq;
using System.Windows.Forms;
using AccStore.Forms;

namespace AccStore
{
    /// <summary>
    /// The chain of windows still to come: launch() opens the first, handing it the rest. Every
    /// window but the master-password ones opens only once the master password is verified.
    /// </summary>
    public class NextForms
    {
        FORM[] forms;

        public NextForms(params FORM[] forms)
        {
            this.forms = forms;
        }

        public void launch()
        {
            if (forms.Length == 0) { return; }

            FORM form = forms[0];
            NextForms rest = new NextForms(forms.Skip(1).ToArray());
            if (form == FORM.VERIFY_MASTER_PASSWORD)
            {
                VerifyMasterPassword.masterPasswordVerified = false;
                if (Properties.Settings.Default.MasterPassword == "") { form = FORM.SETUP_MASTER_PASSWORD; }
            }
            else if (VerifyMasterPassword.masterPasswordVerified == false)
            {
                return;
            }

            Form next;
            switch (form)
            {
                case FORM.SETUP_MASTER_PASSWORD: next = new SetupMasterPassword(rest); break;
                case FORM.VERIFY_MASTER_PASSWORD: next = new VerifyMasterPassword(rest); break;
                case FORM.STORED_ACCOUNTS: next = new StoredAccounts(rest); break;
                case FORM.SETUP_AN_ACCOUNT: next = new SetupAnAccount(rest); break;
                case FORM.PASTE_X2: next = new Paste_X2(rest); break;
                case FORM.IMPORT: next = new Import(rest); break;
                default: return;
            }
            next.Show();
        }
    }
}
