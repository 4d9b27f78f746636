namespace AppApproval.SCOService {
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Services.Client;
    using System.Data.Services.Common;
    
    
    /// <summary>
    /// There are no comments for Runbook in the schema.
    /// </summary>
    [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
    [DataServiceKeyAttribute("Id")]
    public class Runbook {
        
        /// <summary>
        /// Create a new Runbook object.
        /// </summary>
        /// <param name="ID">Initial value of Id.</param>
        /// <param name="folderId">Initial value of FolderId.</param>
        /// <param name="name">Initial value of Name.</param>
        /// <param name="createdBy">Initial value of CreatedBy.</param>
        /// <param name="creationTime">Initial value of CreationTime.</param>
        /// <param name="lastModifiedBy">Initial value of LastModifiedBy.</param>
        /// <param name="lastModifiedTime">Initial value of LastModifiedTime.</param>
        /// <param name="isMonitor">Initial value of IsMonitor.</param>
        /// <param name="path">Initial value of Path.</param>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public static Runbook CreateRunbook(System.Guid ID, System.Guid folderId, string name, string createdBy, System.DateTime creationTime, string lastModifiedBy, System.DateTime lastModifiedTime, bool isMonitor, string path) {
            Runbook runbook = new Runbook();
            runbook.Id = ID;
            runbook.FolderId = folderId;
            runbook.Name = name;
            runbook.CreatedBy = createdBy;
            runbook.CreationTime = creationTime;
            runbook.LastModifiedBy = lastModifiedBy;
            runbook.LastModifiedTime = lastModifiedTime;
            runbook.IsMonitor = isMonitor;
            runbook.Path = path;
            return runbook;
        }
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
        
        /// <summary>
        /// There are no comments for Property FolderId in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public System.Guid FolderId {
            get {
                return this._FolderId;
            }
            set {
                this._FolderId = value;
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private System.Guid _FolderId;
        
        /// <summary>
        /// There are no comments for Property Name in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public string Name {
            get {
                return this._Name;
            }
            set {
                this._Name = value;
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private string _Name;
        
        /// <summary>
        /// There are no comments for Property Description in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public string Description {
            get {
                return this._Description;
            }
            set {
                this._Description = value;
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private string _Description;
        
        /// <summary>
        /// There are no comments for Property CreatedBy in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public string CreatedBy {
            get {
                return this._CreatedBy;
            }
            set {
                this._CreatedBy = value;
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private string _CreatedBy;
        
        /// <summary>
        /// There are no comments for Property CreationTime in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public System.DateTime CreationTime {
            get {
                return this._CreationTime;
            }
            set {
                this._CreationTime = value;
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private System.DateTime _CreationTime;
        
        /// <summary>
        /// There are no comments for Property LastModifiedBy in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public string LastModifiedBy {
            get {
                return this._LastModifiedBy;
            }
            set {
                this._LastModifiedBy = value;
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private string _LastModifiedBy;
        
        /// <summary>
        /// There are no comments for Property LastModifiedTime in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public System.DateTime LastModifiedTime {
            get {
                return this._LastModifiedTime;
            }
            set {
                this._LastModifiedTime = value;
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private System.DateTime _LastModifiedTime;
        
        /// <summary>
        /// There are no comments for Property IsMonitor in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public bool IsMonitor {
            get {
                return this._IsMonitor;
            }
            set {
                this._IsMonitor = value;
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private bool _IsMonitor;
        
        /// <summary>
        /// There are no comments for Property Path in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public string Path {
            get {
                return this._Path;
            }
            set {
                this._Path = value;
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private string _Path;
        
        /// <summary>
        /// There are no comments for Property CheckedOutBy in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public string CheckedOutBy {
            get {
                return this._CheckedOutBy;
            }
            set {
                this._CheckedOutBy = value;
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private string _CheckedOutBy;
        
        /// <summary>
        /// There are no comments for Property CheckedOutTime in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public System.Nullable<System.DateTime> CheckedOutTime {
            get {
                return this._CheckedOutTime;
            }
            set {
                this._CheckedOutTime = value;
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private System.Nullable<System.DateTime> _CheckedOutTime;
        
        /// <summary>
        /// There are no comments for Property Folder in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public Folder Folder {
            get {
                return this._Folder;
            }
            set {
                this._Folder = value;
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private Folder _Folder;
        
        /// <summary>
        /// There are no comments for Runbook.Parameters in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public System.Collections.ObjectModel.Collection<RunbookParameter> Parameters {
            get {
                return this._Parameters;
            }
            set {
                if ((value != null)) {
                    this._Parameters = value;
                }
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private System.Collections.ObjectModel.Collection<RunbookParameter> _Parameters = new System.Collections.ObjectModel.Collection<RunbookParameter>();
        
        /// <summary>
        /// There are no comments for Runbook.Activities in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public System.Collections.ObjectModel.Collection<Activity> Activities {
            get {
                return this._Activities;
            }
            set {
                if ((value != null)) {
                    this._Activities = value;
                }
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private System.Collections.ObjectModel.Collection<Activity> _Activities = new System.Collections.ObjectModel.Collection<Activity>();
        
        /// <summary>
        /// There are no comments for Runbook.Jobs in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public System.Collections.ObjectModel.Collection<Job> Jobs {
            get {
                return this._Jobs;
            }
            set {
                if ((value != null)) {
                    this._Jobs = value;
                }
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private System.Collections.ObjectModel.Collection<Job> _Jobs = new System.Collections.ObjectModel.Collection<Job>();
        
        /// <summary>
        /// There are no comments for Runbook.Instances in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public System.Collections.ObjectModel.Collection<RunbookInstance> Instances {
            get {
                return this._Instances;
            }
            set {
                if ((value != null)) {
                    this._Instances = value;
                }
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private System.Collections.ObjectModel.Collection<RunbookInstance> _Instances = new System.Collections.ObjectModel.Collection<RunbookInstance>();
        
        /// <summary>
        /// There are no comments for Property Diagram in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public RunbookDiagram Diagram {
            get {
                return this._Diagram;
            }
            set {
                this._Diagram = value;
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private RunbookDiagram _Diagram;
        
        /// <summary>
        /// There are no comments for Runbook.Statistics in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public System.Collections.ObjectModel.Collection<Statistic> Statistics {
            get {
                return this._Statistics;
            }
            set {
                if ((value != null)) {
                    this._Statistics = value;
                }
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private System.Collections.ObjectModel.Collection<Statistic> _Statistics = new System.Collections.ObjectModel.Collection<Statistic>();
    }
    
    /// <summary>
    /// There are no comments for RunbookParameter in the schema.
    /// </summary>
    [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
    [DataServiceKeyAttribute("Id")]
    public class RunbookParameter {
        
        /// <summary>
        /// Create a new RunbookParameter object.
        /// </summary>
        /// <param name="ID">Initial value of Id.</param>
        /// <param name="runbookId">Initial value of RunbookId.</param>
        /// <param name="name">Initial value of Name.</param>
        /// <param name="type">Initial value of Type.</param>
        /// <param name="direction">Initial value of Direction.</param>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public static RunbookParameter CreateRunbookParameter(System.Guid ID, System.Guid runbookId, string name, string type, string direction) {
            RunbookParameter runbookParameter = new RunbookParameter();
            runbookParameter.Id = ID;
            runbookParameter.RunbookId = runbookId;
            runbookParameter.Name = name;
            runbookParameter.Type = type;
            runbookParameter.Direction = direction;
            return runbookParameter;
        }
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
        
        /// <summary>
        /// There are no comments for Property RunbookId in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public System.Guid RunbookId {
            get {
                return this._RunbookId;
            }
            set {
                this._RunbookId = value;
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private System.Guid _RunbookId;
        
        /// <summary>
        /// There are no comments for Property Name in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public string Name {
            get {
                return this._Name;
            }
            set {
                this._Name = value;
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private string _Name;
        
        /// <summary>
        /// There are no comments for Property Type in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public string Type {
            get {
                return this._Type;
            }
            set {
                this._Type = value;
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private string _Type;
        
        /// <summary>
        /// There are no comments for Property Description in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public string Description {
            get {
                return this._Description;
            }
            set {
                this._Description = value;
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private string _Description;
        
        /// <summary>
        /// There are no comments for Property Direction in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public string Direction {
            get {
                return this._Direction;
            }
            set {
                this._Direction = value;
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private string _Direction;
        
        /// <summary>
        /// There are no comments for Property Runbook in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public Runbook Runbook {
            get {
                return this._Runbook;
            }
            set {
                this._Runbook = value;
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private Runbook _Runbook;
        
        /// <summary>
        /// There are no comments for RunbookParameter.Instances in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public System.Collections.ObjectModel.Collection<RunbookInstanceParameter> Instances {
            get {
                return this._Instances;
            }
            set {
                if ((value != null)) {
                    this._Instances = value;
                }
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private System.Collections.ObjectModel.Collection<RunbookInstanceParameter> _Instances = new System.Collections.ObjectModel.Collection<RunbookInstanceParameter>();
    }
    
    /// <summary>
    /// There are no comments for Activity in the schema.
    /// </summary>
    [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
    [DataServiceKeyAttribute("Id")]
    public class Activity {
        
        /// <summary>
        /// Create a new Activity object.
        /// </summary>
        /// <param name="ID">Initial value of Id.</param>
        /// <param name="runbookId">Initial value of RunbookId.</param>
        /// <param name="name">Initial value of Name.</param>
        /// <param name="typeName">Initial value of TypeName.</param>
        /// <param name="creationTime">Initial value of CreationTime.</param>
        /// <param name="createdBy">Initial value of CreatedBy.</param>
        /// <param name="lastModifiedTime">Initial value of LastModifiedTime.</param>
        /// <param name="lastModifiedBy">Initial value of LastModifiedBy.</param>
        /// <param name="enabled">Initial value of Enabled.</param>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public static Activity CreateActivity(System.Guid ID, System.Guid runbookId, string name, string typeName, System.DateTime creationTime, string createdBy, System.DateTime lastModifiedTime, string lastModifiedBy, bool enabled) {
            Activity activity = new Activity();
            activity.Id = ID;
            activity.RunbookId = runbookId;
            activity.Name = name;
            activity.TypeName = typeName;
            activity.CreationTime = creationTime;
            activity.CreatedBy = createdBy;
            activity.LastModifiedTime = lastModifiedTime;
            activity.LastModifiedBy = lastModifiedBy;
            activity.Enabled = enabled;
            return activity;
        }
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
        
        /// <summary>
        /// There are no comments for Property RunbookId in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public System.Guid RunbookId {
            get {
                return this._RunbookId;
            }
            set {
                this._RunbookId = value;
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private System.Guid _RunbookId;
        
        /// <summary>
        /// There are no comments for Property Name in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public string Name {
            get {
                return this._Name;
            }
            set {
                this._Name = value;
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private string _Name;
        
        /// <summary>
        /// There are no comments for Property TypeName in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public string TypeName {
            get {
                return this._TypeName;
            }
            set {
                this._TypeName = value;
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private string _TypeName;
        
        /// <summary>
        /// There are no comments for Property Description in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public string Description {
            get {
                return this._Description;
            }
            set {
                this._Description = value;
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private string _Description;
        
        /// <summary>
        /// There are no comments for Property CreationTime in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public System.DateTime CreationTime {
            get {
                return this._CreationTime;
            }
            set {
                this._CreationTime = value;
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private System.DateTime _CreationTime;
        
        /// <summary>
        /// There are no comments for Property CreatedBy in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public string CreatedBy {
            get {
                return this._CreatedBy;
            }
            set {
                this._CreatedBy = value;
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private string _CreatedBy;
        
        /// <summary>
        /// There are no comments for Property LastModifiedTime in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public System.DateTime LastModifiedTime {
            get {
                return this._LastModifiedTime;
            }
            set {
                this._LastModifiedTime = value;
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private System.DateTime _LastModifiedTime;
        
        /// <summary>
        /// There are no comments for Property LastModifiedBy in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public string LastModifiedBy {
            get {
                return this._LastModifiedBy;
            }
            set {
                this._LastModifiedBy = value;
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private string _LastModifiedBy;
        
        /// <summary>
        /// There are no comments for Property Enabled in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public bool Enabled {
            get {
                return this._Enabled;
            }
            set {
                this._Enabled = value;
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private bool _Enabled;
        
        /// <summary>
        /// There are no comments for Property PositionX in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public System.Nullable<int> PositionX {
            get {
                return this._PositionX;
            }
            set {
                this._PositionX = value;
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private System.Nullable<int> _PositionX;
        
        /// <summary>
        /// There are no comments for Property PositionY in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public System.Nullable<int> PositionY {
            get {
                return this._PositionY;
            }
            set {
                this._PositionY = value;
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private System.Nullable<int> _PositionY;
        
        /// <summary>
        /// There are no comments for Property Runbook in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public Runbook Runbook {
            get {
                return this._Runbook;
            }
            set {
                this._Runbook = value;
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private Runbook _Runbook;
        
        /// <summary>
        /// There are no comments for Activity.Instances in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public System.Collections.ObjectModel.Collection<ActivityInstance> Instances {
            get {
                return this._Instances;
            }
            set {
                if ((value != null)) {
                    this._Instances = value;
                }
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private System.Collections.ObjectModel.Collection<ActivityInstance> _Instances = new System.Collections.ObjectModel.Collection<ActivityInstance>();
    }
    
    /// <summary>
    /// There are no comments for Job in the schema.
    /// </summary>
    [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
    [DataServiceKeyAttribute("Id")]
    public class Job {
        
        /// <summary>
        /// Create a new Job object.
        /// </summary>
        /// <param name="ID">Initial value of Id.</param>
        /// <param name="runbookId">Initial value of RunbookId.</param>
        /// <param name="createdBy">Initial value of CreatedBy.</param>
        /// <param name="creationTime">Initial value of CreationTime.</param>
        /// <param name="lastModifiedBy">Initial value of LastModifiedBy.</param>
        /// <param name="lastModifiedTime">Initial value of LastModifiedTime.</param>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public static Job CreateJob(System.Guid ID, System.Guid runbookId, string createdBy, System.DateTime creationTime, string lastModifiedBy, System.DateTime lastModifiedTime) {
            Job job = new Job();
            job.Id = ID;
            job.RunbookId = runbookId;
            job.CreatedBy = createdBy;
            job.CreationTime = creationTime;
            job.LastModifiedBy = lastModifiedBy;
            job.LastModifiedTime = lastModifiedTime;
            return job;
        }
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
        
        /// <summary>
        /// There are no comments for Property RunbookId in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public System.Guid RunbookId {
            get {
                return this._RunbookId;
            }
            set {
                this._RunbookId = value;
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private System.Guid _RunbookId;
        
        /// <summary>
        /// There are no comments for Property Parameters in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public string Parameters {
            get {
                return this._Parameters;
            }
            set {
                this._Parameters = value;
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private string _Parameters;
        
        /// <summary>
        /// There are no comments for Property RunbookServers in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public string RunbookServers {
            get {
                return this._RunbookServers;
            }
            set {
                this._RunbookServers = value;
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private string _RunbookServers;
        
        /// <summary>
        /// There are no comments for Property RunbookServerId in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public System.Nullable<System.Guid> RunbookServerId {
            get {
                return this._RunbookServerId;
            }
            set {
                this._RunbookServerId = value;
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private System.Nullable<System.Guid> _RunbookServerId;
        
        /// <summary>
        /// There are no comments for Property ParentId in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public System.Nullable<System.Guid> ParentId {
            get {
                return this._ParentId;
            }
            set {
                this._ParentId = value;
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private System.Nullable<System.Guid> _ParentId;
        
        /// <summary>
        /// There are no comments for Property ParentIsWaiting in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public System.Nullable<bool> ParentIsWaiting {
            get {
                return this._ParentIsWaiting;
            }
            set {
                this._ParentIsWaiting = value;
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private System.Nullable<bool> _ParentIsWaiting;
        
        /// <summary>
        /// There are no comments for Property Status in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public string Status {
            get {
                return this._Status;
            }
            set {
                this._Status = value;
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private string _Status;
        
        /// <summary>
        /// There are no comments for Property CreatedBy in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public string CreatedBy {
            get {
                return this._CreatedBy;
            }
            set {
                this._CreatedBy = value;
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private string _CreatedBy;
        
        /// <summary>
        /// There are no comments for Property CreationTime in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public System.DateTime CreationTime {
            get {
                return this._CreationTime;
            }
            set {
                this._CreationTime = value;
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private System.DateTime _CreationTime;
        
        /// <summary>
        /// There are no comments for Property LastModifiedBy in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public string LastModifiedBy {
            get {
                return this._LastModifiedBy;
            }
            set {
                this._LastModifiedBy = value;
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private string _LastModifiedBy;
        
        /// <summary>
        /// There are no comments for Property LastModifiedTime in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public System.DateTime LastModifiedTime {
            get {
                return this._LastModifiedTime;
            }
            set {
                this._LastModifiedTime = value;
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private System.DateTime _LastModifiedTime;
        
        /// <summary>
        /// There are no comments for Property Runbook in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public Runbook Runbook {
            get {
                return this._Runbook;
            }
            set {
                this._Runbook = value;
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private Runbook _Runbook;
        
        /// <summary>
        /// There are no comments for Job.Instances in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public System.Collections.ObjectModel.Collection<RunbookInstance> Instances {
            get {
                return this._Instances;
            }
            set {
                if ((value != null)) {
                    this._Instances = value;
                }
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private System.Collections.ObjectModel.Collection<RunbookInstance> _Instances = new System.Collections.ObjectModel.Collection<RunbookInstance>();
        
        /// <summary>
        /// There are no comments for Property RunbookServer in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public RunbookServer RunbookServer {
            get {
                return this._RunbookServer;
            }
            set {
                this._RunbookServer = value;
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private RunbookServer _RunbookServer;
        
        /// <summary>
        /// There are no comments for Job.Statistics in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public System.Collections.ObjectModel.Collection<Statistic> Statistics {
            get {
                return this._Statistics;
            }
            set {
                if ((value != null)) {
                    this._Statistics = value;
                }
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private System.Collections.ObjectModel.Collection<Statistic> _Statistics = new System.Collections.ObjectModel.Collection<Statistic>();
    }
    
    /// <summary>
    /// There are no comments for RunbookInstance in the schema.
    /// </summary>
    [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
    [DataServiceKeyAttribute("Id")]
    public class RunbookInstance {
        
        /// <summary>
        /// Create a new RunbookInstance object.
        /// </summary>
        /// <param name="ID">Initial value of Id.</param>
        /// <param name="runbookId">Initial value of RunbookId.</param>
        /// <param name="jobId">Initial value of JobId.</param>
        /// <param name="runbookServerId">Initial value of RunbookServerId.</param>
        /// <param name="status">Initial value of Status.</param>
        /// <param name="creationTime">Initial value of CreationTime.</param>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public static RunbookInstance CreateRunbookInstance(System.Guid ID, System.Guid runbookId, System.Guid jobId, System.Guid runbookServerId, string status, System.DateTime creationTime) {
            RunbookInstance runbookInstance = new RunbookInstance();
            runbookInstance.Id = ID;
            runbookInstance.RunbookId = runbookId;
            runbookInstance.JobId = jobId;
            runbookInstance.RunbookServerId = runbookServerId;
            runbookInstance.Status = status;
            runbookInstance.CreationTime = creationTime;
            return runbookInstance;
        }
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
        
        /// <summary>
        /// There are no comments for Property RunbookId in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public System.Guid RunbookId {
            get {
                return this._RunbookId;
            }
            set {
                this._RunbookId = value;
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private System.Guid _RunbookId;
        
        /// <summary>
        /// There are no comments for Property JobId in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public System.Guid JobId {
            get {
                return this._JobId;
            }
            set {
                this._JobId = value;
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private System.Guid _JobId;
        
        /// <summary>
        /// There are no comments for Property RunbookServerId in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public System.Guid RunbookServerId {
            get {
                return this._RunbookServerId;
            }
            set {
                this._RunbookServerId = value;
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private System.Guid _RunbookServerId;
        
        /// <summary>
        /// There are no comments for Property Status in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public string Status {
            get {
                return this._Status;
            }
            set {
                this._Status = value;
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private string _Status;
        
        /// <summary>
        /// There are no comments for Property CreationTime in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public System.DateTime CreationTime {
            get {
                return this._CreationTime;
            }
            set {
                this._CreationTime = value;
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private System.DateTime _CreationTime;
        
        /// <summary>
        /// There are no comments for Property CompletionTime in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public System.Nullable<System.DateTime> CompletionTime {
            get {
                return this._CompletionTime;
            }
            set {
                this._CompletionTime = value;
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private System.Nullable<System.DateTime> _CompletionTime;
        
        /// <summary>
        /// There are no comments for Property Runbook in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public Runbook Runbook {
            get {
                return this._Runbook;
            }
            set {
                this._Runbook = value;
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private Runbook _Runbook;
        
        /// <summary>
        /// There are no comments for Property Job in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public Job Job {
            get {
                return this._Job;
            }
            set {
                this._Job = value;
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private Job _Job;
        
        /// <summary>
        /// There are no comments for RunbookInstance.Parameters in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public System.Collections.ObjectModel.Collection<RunbookInstanceParameter> Parameters {
            get {
                return this._Parameters;
            }
            set {
                if ((value != null)) {
                    this._Parameters = value;
                }
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private System.Collections.ObjectModel.Collection<RunbookInstanceParameter> _Parameters = new System.Collections.ObjectModel.Collection<RunbookInstanceParameter>();
        
        /// <summary>
        /// There are no comments for RunbookInstance.ActivityInstances in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public System.Collections.ObjectModel.Collection<ActivityInstance> ActivityInstances {
            get {
                return this._ActivityInstances;
            }
            set {
                if ((value != null)) {
                    this._ActivityInstances = value;
                }
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private System.Collections.ObjectModel.Collection<ActivityInstance> _ActivityInstances = new System.Collections.ObjectModel.Collection<ActivityInstance>();
        
        /// <summary>
        /// There are no comments for Property RunbookServer in the schema.
        /// </summary>
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public RunbookServer RunbookServer {
            get {
                return this._RunbookServer;
            }
            set {
                this._RunbookServer = value;
            }
        }
        [GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private RunbookServer _RunbookServer;
    }
}
