/*
 * Keeps one shared ListAccount instance holding the account list that login checks scan.
 */
using System.Collections.Generic;

namespace ControllLayer
{
    public class ListAccount
    {
        static ListAccount instance = null;
        private List<Account> _listAccount;
        public static ListAccount Instance
        {
            // Creates the instance lazily on first read. Because the setter can store null, the
            // next read after that builds a fresh default instance.
            get { if (instance == null) instance = new ListAccount(); return instance; }
            set { instance = value; }
        }
        public List<Account> ListAcc
        {
            get { return _listAccount; }
            set { _listAccount = value; }
        }
        /// <summary>
        /// Fills the list with four built-in Account entries; the constructor is private, so new
        /// instances come only from the Instance getter.
        /// </summary>
        private ListAccount()
        {
            _listAccount = new List<Account>
            {
                new Account("operator00","123456"),
                new Account("staff01","staff01"), new Account("staff02","staff02"), new Account("staff03","staff03"),
            };
        }
    }
}
