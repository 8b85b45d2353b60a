/*
 * Names the program's windows; UNDEFINED means no window is open.
 */
namespace AccStore
{
    public enum FORM
    {
        UNDEFINED,
        VERIFY_MASTER_PASSWORD,
        SETUP_MASTER_PASSWORD,
        STORED_ACCOUNTS,
        SETUP_AN_ACCOUNT,
        PASTE_X2,
        IMPORT
    }
}
