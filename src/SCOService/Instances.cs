namespace AppApproval.SCOService {
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Services.Client;
    using System.Data.Services.Common;
    
    /// <summary>
    /// There are no comments for RunbookInstanceParameter in the schema.
    /// </summary>
    [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
    [DataServiceKeyAttribute("Id")]
    public class RunbookInstanceParameter {
        
        /// <summary>
        /// There are no comments for Property Id in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public System.Guid Id {
            get {
                return this._Id;
            }
            set {
                this._Id = value;
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private System.Guid _Id;
    }
    
    /// <summary>
    /// There are no comments for ActivityInstance in the schema.
    /// </summary>
    [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
    [DataServiceKeyAttribute("Id")]
    public class ActivityInstance {
        
        /// <summary>
        /// There are no comments for Property Id in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public System.Guid Id {
            get {
                return this._Id;
            }
            set {
                this._Id = value;
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private System.Guid _Id;
    }
    
    /// <summary>
    /// There are no comments for ActivityInstanceData in the schema.
    /// </summary>
    [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
    [DataServiceKeyAttribute("Id")]
    public class ActivityInstanceData {
        
        /// <summary>
        /// There are no comments for Property Id in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public System.Guid Id {
            get {
                return this._Id;
            }
            set {
                this._Id = value;
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private System.Guid _Id;
    }
    
    /// <summary>
    /// There are no comments for RunbookServer in the schema.
    /// </summary>
    [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
    [DataServiceKeyAttribute("Id")]
    public class RunbookServer {
        
        /// <summary>
        /// There are no comments for Property Id in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public System.Guid Id {
            get {
                return this._Id;
            }
            set {
                this._Id = value;
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private System.Guid _Id;
    }
    
    /// <summary>
    /// There are no comments for RunbookDiagram in the schema.
    /// </summary>
    [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
    [DataServiceKeyAttribute("Id")]
    public class RunbookDiagram {
        
        /// <summary>
        /// There are no comments for Property Id in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public System.Guid Id {
            get {
                return this._Id;
            }
            set {
                this._Id = value;
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private System.Guid _Id;
    }
    
    /// <summary>
    /// There are no comments for Statistic in the schema.
    /// </summary>
    [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
    [DataServiceKeyAttribute("Id")]
    public class Statistic {
        
        /// <summary>
        /// There are no comments for Property Id in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public System.Guid Id {
            get {
                return this._Id;
            }
            set {
                this._Id = value;
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private System.Guid _Id;
    }
    
    /// <summary>
    /// There are no comments for Event in the schema.
    /// </summary>
    [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
    [DataServiceKeyAttribute("Id")]
    public class Event {
        
        /// <summary>
        /// There are no comments for Property Id in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public System.Guid Id {
            get {
                return this._Id;
            }
            set {
                this._Id = value;
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private System.Guid _Id;
    }
}
