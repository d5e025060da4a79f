/*
 * Abstracts membership work: checking credentials, creating users with a MembershipCreateStatus
 * result, changing passwords and reporting the minimum password length.
 */
namespace MvcApplication1.Models {
    using System.Web.Security;

    public interface IMembershipService {
        int MinPasswordLength { get; }

        bool ValidateUser(string userName, string password);
        MembershipCreateStatus CreateUser(string userName, string password, string email);
        bool ChangePassword(string userName, string oldPassword, string newPassword);
    }
}
