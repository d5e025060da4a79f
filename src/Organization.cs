/*
 * Holds an organization's category and audit fields as virtual properties. Each property is stored
 * in its own private field and returned exactly as assigned, with no checks or conversion.
 */
namespace MvcApplication1.Models {
    using System;

    /// <summary>
    /// An organization; OrganizationEditable overrides these members to add form metadata.
    /// </summary>
    public class Organization : BaseEntity
    {
        /// <summary>
        /// Until set, the category id is Guid.Empty, Lastaudit, Auditby and Validoptions are null,
        /// and Isvalid is false.
        /// </summary>
        private Guid _organizationcategoryId;
        private DateTime? _lastaudit;
        private Guid? _auditby;
        private bool _isvalid;
        private string _validoptions;

        public virtual Guid OrganizationcategoryId
        {
            get { return _organizationcategoryId; }
            set { _organizationcategoryId = value; }
        }

        public virtual DateTime? Lastaudit
        {
            get { return _lastaudit; }
            set { _lastaudit = value; }
        }

        public virtual Guid? Auditby
        {
            get { return _auditby; }
            set { _auditby = value; }
        }

        public virtual bool Isvalid
        {
            get { return _isvalid; }
            set { _isvalid = value; }
        }

        public virtual string Validoptions
        {
            get { return _validoptions; }
            set { _validoptions = value; }
        }
    }
}
