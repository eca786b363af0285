/*
 * Checks a user name and password against the shared account list held by the ListAccount
 * singleton.
 */
using System.Collections.Generic;

namespace ControllLayer
{
    public class CheckLoginStaus
    {
        /// <summary>
        /// Scans the accounts in order and returns true at the first one whose userName and
        /// Password both equal the inputs by case-sensitive ordinal comparison. An empty list gives
        /// false, and a list replaced with null makes the Count read throw NullReferenceException.
        /// </summary>
        public bool CheckLogin(string Account,string Password)
        {
            List<Account> ListAcc = ListAccount.Instance.ListAcc;
            for(int i=0;i<ListAcc.Count;i++)
            {
                if(Account == ListAcc[i].userName && Password== ListAcc[i].Password)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
