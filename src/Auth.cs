/*
 * One stored user entry (name, password and group) that ClassData reads and writes.
 */
namespace FacilProxy
{
    using System;

    public class Auth
    {
        public string userName;
        public string password;
        public string group;
    }
}
