/*
 * Holds a username and password pair, and a matching result shape carrying a result, message and
 * Data payload.
 */
namespace ControllLayer
{
    public class EmployeeAuthResult
    {
        public string result { get; set; }
        public string message { get; set; }
        public Data data { get; set; }
    }
  

    public class EmployeeAuth
    {
        public string username { get; set; }
        public string password { get; set; }
    }

}
