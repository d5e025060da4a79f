/*
 * Abstracts forms-authentication sign-in, optionally with a persistent cookie, and sign-out.
 */
namespace MvcApplication1.Models {
    
    public interface IFormsAuthenticationService {
        void SignIn(string userName, bool createPersistentCookie);
        void SignOut();
    }
}
