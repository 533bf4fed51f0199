// Replacement for the outside AuthenticationToken (Unity.Licensing.Genesis.Authentication): an access
// token and its lifetime in seconds from the moment it was issued or stored.
namespace Unity.Licensing.Genesis.Authentication
{
    public class AuthenticationToken
    {
        public string AccessToken { get; set; }

        public int ExpiresIn { get; set; }
    }
}
