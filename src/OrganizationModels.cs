/*
 * Shapes Organization data for MVC forms and navigation. The editable subclass overrides inherited
 * members only to attach display metadata, and two view models extend it with category drop-down
 * choices. A static builder turns a user's administered organizations into link entries whose URL
 * carries the organization id as a query string. OrganizationUser links a user to an organization
 * and trims name and email on assignment.
 */
namespace MvcApplication1.Models {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Web.Mvc;
    using System.Web.Routing;

    /// <summary>
    /// These overrides change no behaviour. They only add metadata: the category id renders as a
    /// hidden input, and the audit and validity fields are left out of scaffolded editors.
    /// </summary>
    public class OrganizationEditable : Organization
    {
        [HiddenInput]
        public override Guid OrganizationcategoryId { get; set; }
        [DataType(DataType.DateTime)]
        [ScaffoldColumn(false)]
        public override DateTime? Lastaudit { get; set; }
        [HiddenInput]
        [ScaffoldColumn(false)]
        public override Guid? Auditby { get; set; }
        [ScaffoldColumn(false)]
        public override bool Isvalid { get; set; }
        [DataType(DataType.MultilineText)]
        [ScaffoldColumn(false)]
        public override string Validoptions { get; set; }
    }

    public class OrganizationProfileViewModel : OrganizationEditable
    {
        /// <summary>
        /// The DropDownList template renders these items. The controller must fill them, because
        /// they are not part of Organization.
        /// </summary>
        [UIHint("DropDownList")]
        public IEnumerable<SelectListItem> OrganizationCategory { get; set; }
    }

    public class RegisterOrganizationViewModel : OrganizationEditable
    {
        [UIHint("DropDownList")]
        public IEnumerable<SelectListItem> OrganizationCategory { get; set; }
    }

    public class OrganizationNavigationData
    {
        public string Text { get; set; }
        public string ImageUrl { get; set; }
        public string NavigateUrl { get; set; }
        public string ActionName { get; set; }
        public string ControllerName { get; set; }
        public RouteValueDictionary routeValues { get; set; }
        public string ContenUrl { get; set; }
    }
    public class OrganizationsAdmined
    {
        public Guid UserId { get; set; }
        public Guid OrganizationId { get; set; }
        public string OrganizationName { get; set; }
    }
    public static class OrganizationNavigationDataBuilder
    {
        /// <summary>
        /// An empty input gives an empty list. A null input throws when the foreach starts.
        /// </summary>
        public static IEnumerable<OrganizationNavigationData> BuildOrganizationNavigationData(
            IEnumerable<OrganizationsAdmined> OrganizationsAdmined,
            string ActionName)
        {
            // Entries are collected into a list at call time, so the input is enumerated exactly
            // once.
            IList<OrganizationNavigationData> organizationNavigationData = new List<OrganizationNavigationData>();

            foreach (OrganizationsAdmined oa in OrganizationsAdmined)
            {
                // Only Text and ContenUrl are set. ActionName "Details" gives
                // "Details?OrganizationId=" followed by the Guid in its hyphenated 36-character
                // form.
                organizationNavigationData.Add(new OrganizationNavigationData
                {
                    Text = oa.OrganizationName,
                    ContenUrl = ActionName + "?OrganizationId=" + oa.OrganizationId.ToString(),
                });
            }
            return organizationNavigationData;
        }
    }
    public class OrganizationUser : BaseEntity
    {
        private Guid _organizationId;
        private Guid _userId;
        private string _userName;
        private string _email;
        private string _organizationRole;

        public Guid OrganizationId
        {
            get { return _organizationId; }
            set { _organizationId = value; }
        }

        public Guid UserId
        {
            get { return _userId; }
            set { _userId = value; }
        }

        public string UserName
        {
            get { return _userName; }
            // The value is trimmed before it is stored, so assigning null throws
            // NullReferenceException.
            set { _userName = value.Trim(); }
        }

        public string Email
        {
            get { return _email; }
            set { _email = value.Trim(); }
        }

        public string OrganizationRole
        {
            get { return _organizationRole; }
            // Unlike UserName and Email, the role is stored exactly as given, without trimming.
            set { _organizationRole = value; }
        }
    }
}
