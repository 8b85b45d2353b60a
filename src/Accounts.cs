using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using AccStore.Properties;

namespace AccStore
{
    /// <summary>
    /// The stored accounts, keyed by account name. Settings.Default.Accounts keeps them one a
    /// line, each field Base64-encoded UTF-8 so that any text survives, the fields split by ' '.
    /// </summary>
    public static class Accounts
    {
        public static Dictionary<string, Account> list = read();

        public static Dictionary<string, Account> read()
        {
            Dictionary<string, Account> accounts = new Dictionary<string, Account>();
            foreach (string line in Settings.Default.Accounts.Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] fields = line.Split(' ').Select(field => Encoding.UTF8.GetString(Convert.FromBase64String(field))).ToArray();
                accounts[fields[0]] = new Account(fields[0], fields[1], fields[2]);
            }
            return accounts;
        }

        public static void write()
        {
            StringBuilder sb = new StringBuilder();
            foreach (Account account in list.Values)
            {
                sb.Append(string.Join(" ", new string[] { account.name, account.id, account.password }.Select(field => Convert.ToBase64String(Encoding.UTF8.GetBytes(field)))) + "\n");
            }
            Settings.Default.Accounts = sb.ToString();
            Settings.Default.Save();
        }

        /// <summary>Adds the account only when none of its name is stored.</summary>
        public static void remember(Account account)
        {
            if (!list.ContainsKey(account.name)) { list.Add(account.name, account); }
        }

        /// <summary>Adds the account, replacing any of its name.</summary>
        public static void reStore(Account account)
        {
            list[account.name] = account;
        }

        public static void forget(Account[] accounts)
        {
            foreach (Account account in accounts)
            {
                list.Remove(account.name);
            }
            write();
        }
    }
}
