using System;
using System.Collections.ObjectModel;
using System.Data.Services.Common;

namespace AppApproval.SCOService
{

    /// <summary>
    /// There are no comments for Microsoft.SystemCenter.Orchestrator.WebService.Folder in the schema.
    /// </summary>
    /// <KeyProperties>
    /// Id
    /// </KeyProperties>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    public partial class Folder
    {
        /// <summary>
        /// Setters are plain stores and raise no change notification, so the context learns of
        /// edits to a tracked folder only through UpdateObject.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private System.Guid _Id;
        /// <summary>
        /// Null when the folder has no parent. It is stored apart from Parent, and setting one
        /// never updates the other.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private Nullable<System.Guid> _ParentId;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private string _Name;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private string _CreatedBy;
        /// <summary>
        /// Stays DateTime.MinValue until it is set.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private System.DateTime _CreationTime;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private string _LastModifiedBy;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private System.DateTime _LastModifiedTime;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private string _Path;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private Folder _Parent;
        /// <summary>
        /// Starts as an empty collection, and the setter ignores null, so Subfolders is never null.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private System.Collections.ObjectModel.Collection<Folder> _Subfolders = new System.Collections.ObjectModel.Collection<Folder>();
        /// <summary>
        /// Follows the same rule as Subfolders: never null.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private System.Collections.ObjectModel.Collection<Runbook> _Runbooks = new System.Collections.ObjectModel.Collection<Runbook>();

        /// <summary>
        /// Create a new Folder object.
        /// </summary>
        /// <param name="ID">Initial value of Id.</param>
        /// <param name="name">Initial value of Name.</param>
        /// <param name="createdBy">Initial value of CreatedBy.</param>
        /// <param name="creationTime">Initial value of CreationTime.</param>
        /// <param name="lastModifiedBy">Initial value of LastModifiedBy.</param>
        /// <param name="lastModifiedTime">Initial value of LastModifiedTime.</param>
        /// <param name="path">Initial value of Path.</param>
        public static Folder CreateFolder(global::System.Guid ID, string name, string createdBy, global::System.DateTime creationTime, string lastModifiedBy, global::System.DateTime lastModifiedTime, string path)
        {
            // Sets only the scalar properties. ParentId and Parent stay null, and both collections
            // stay empty.
            return new Folder
            {
                Id = ID,
                Name = name,
                CreatedBy = createdBy,
                CreationTime = creationTime,
                LastModifiedBy = lastModifiedBy,
                LastModifiedTime = lastModifiedTime,
                Path = path,
            };
        }
        /// <summary>
        /// There are no comments for Property Id in the schema.
        /// </summary>
        public System.Guid Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // Id is the key declared by DataServiceKey, and the context identifies each
                // tracked folder by it.
                this._Id = value;
            }
        }
        /// <summary>
        /// There are no comments for Property ParentId in the schema.
        /// </summary>
        public Nullable<System.Guid> ParentId
        {
            get
            {
                return this._ParentId;
            }
            set
            {
                this._ParentId = value;
            }
        }
        /// <summary>
        /// There are no comments for Property Name in the schema.
        /// </summary>
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this._Name = value;
            }
        }
        /// <summary>
        /// There are no comments for Property CreatedBy in the schema.
        /// </summary>
        public string CreatedBy
        {
            get
            {
                return this._CreatedBy;
            }
            set
            {
                this._CreatedBy = value;
            }
        }
        /// <summary>
        /// There are no comments for Property CreationTime in the schema.
        /// </summary>
        public System.DateTime CreationTime
        {
            get
            {
                return this._CreationTime;
            }
            set
            {
                this._CreationTime = value;
            }
        }
        /// <summary>
        /// There are no comments for Property LastModifiedBy in the schema.
        /// </summary>
        public string LastModifiedBy
        {
            get
            {
                return this._LastModifiedBy;
            }
            set
            {
                this._LastModifiedBy = value;
            }
        }
        /// <summary>
        /// There are no comments for Property LastModifiedTime in the schema.
        /// </summary>
        public System.DateTime LastModifiedTime
        {
            get
            {
                return this._LastModifiedTime;
            }
            set
            {
                this._LastModifiedTime = value;
            }
        }
        /// <summary>
        /// There are no comments for Property Path in the schema.
        /// </summary>
        public string Path
        {
            get
            {
                return this._Path;
            }
            set
            {
                this._Path = value;
            }
        }
        /// <summary>
        /// There are no comments for Property Parent in the schema.
        /// </summary>
        public Folder Parent
        {
            get
            {
                return this._Parent;
            }
            set
            {
                this._Parent = value;
            }
        }
        /// <summary>
        /// There are no comments for Property Subfolders in the schema.
        /// </summary>
        public System.Collections.ObjectModel.Collection<Folder> Subfolders
        {
            get
            {
                return this._Subfolders;
            }
            set
            {
                // Assigning null is ignored, and the existing collection is kept.
                if ((value != null))
                {
                    this._Subfolders = value;
                }
            }
        }
        /// <summary>
        /// There are no comments for Property Runbooks in the schema.
        /// </summary>
        public System.Collections.ObjectModel.Collection<Runbook> Runbooks
        {
            get
            {
                return this._Runbooks;
            }
            set
            {
                // Follows the same null rule as Subfolders.
                if ((value != null))
                {
                    this._Runbooks = value;
                }
            }
        }
    }
}
