/*
 * Checks CheckLogin on a known account: operator00 with 123456 passes, and the same user with
 * another password fails.
 */
using ControllLayer;
using Xunit;

namespace Packing.Tests
{
    public class LoginTests
    {
        [Fact]
        public void CheckLogin_passes_a_listed_account_and_refuses_a_wrong_password()
        {
            Assert.True(new CheckLoginStaus().CheckLogin("operator00", "123456"));
            Assert.False(new CheckLoginStaus().CheckLogin("operator00", "654321"));
        }
    }
}
