/*
 * Immutable record of one stored account: its display name, login ID and password, each set once
 * by the constructor.
 */
namespace AccStore
{
    public class Account
    {
        public string name { get; }
        public string id { get; }
        public string password { get; }

        public Account(string name, string id, string password)
        {
            this.name = name;
            this.id = id;
            this.password = password;
        }
    }
}
