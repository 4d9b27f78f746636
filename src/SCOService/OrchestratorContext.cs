namespace AppApproval.SCOService
{
    using System;
    using System.Data.Services.Client;

    /// <summary>
    /// There are no comments for OrchestratorContext in the schema.
    /// </summary>
    /// <KeyProperties>
    /// There are no key properties for this type.
    /// </KeyProperties>
    public partial class OrchestratorContext : global::System.Data.Services.Client.DataServiceContext
    {
        /// <summary>
        /// Each query root is created on first use and cached for the lifetime of this context.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceQuery<Folder> _Folders;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceQuery<Runbook> _Runbooks;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceQuery<RunbookParameter> _RunbookParameters;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceQuery<Activity> _Activities;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceQuery<Job> _Jobs;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceQuery<RunbookInstance> _RunbookInstances;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceQuery<RunbookInstanceParameter> _RunbookInstanceParameters;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceQuery<ActivityInstance> _ActivityInstances;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceQuery<ActivityInstanceData> _ActivityInstanceData;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceQuery<RunbookServer> _RunbookServers;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceQuery<RunbookDiagram> _RunbookDiagrams;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceQuery<Statistic> _Statistics;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceQuery<Event> _Events;

        /// <summary>
        /// Initialize a new OrchestratorContext object.
        /// </summary>
        public OrchestratorContext(global::System.Uri serviceRoot) : 
                base(serviceRoot)
        {
            // Set in the constructor so that every entity read or written through this context
            // goes through the two name mappings below.
            this.ResolveName = new global::System.Func<global::System.Type, string>(this.ResolveNameFromType);
            this.ResolveType = new global::System.Func<string, global::System.Type>(this.ResolveTypeFromName);
        }

        /// <summary>
        /// Since the namespace configured for this service reference
        /// in Visual Studio is different from the one indicated in the
        /// server schema, use type-mappers to map between the two.
        /// </summary>
        protected global::System.Type ResolveTypeFromName(string typeName)
        {
            // An ordinal comparison keeps culture rules out of the type-name prefix match.
            if (typeName.StartsWith("Microsoft.SystemCenter.Orchestrator.WebService", global::System.StringComparison.Ordinal))
            {
                // 46 is the length of the prefix, so the leading dot is kept:
                // "Microsoft.SystemCenter.Orchestrator.WebService.Job" gives ".Job" and then
                // "AppApproval.SCOService.Job". The false argument makes GetType return null
                // instead of throwing when no such type exists.
                return this.GetType().Assembly.GetType("AppApproval.SCOService" + typeName.Substring(46), false);
            }
			// A name outside the prefix resolves to null, which leaves the type to the client
			// library's default handling.
			return null;
        }

		/// <summary>
        /// Since the namespace configured for this service reference
        /// in Visual Studio is different from the one indicated in the
        /// server schema, use type-mappers to map between the two.
        /// </summary>
        protected string ResolveNameFromType(global::System.Type clientType)
        {
            // Must mirror ResolveTypeFromName so that a type maps out and back to itself.
            // Namespace is null for a type in the global namespace, so a type passed here is
            // expected to have a namespace.
            if (clientType.Namespace.Equals("AppApproval.SCOService", global::System.StringComparison.Ordinal))
            {
                // Example: AppApproval.SCOService.Job maps to
                // "Microsoft.SystemCenter.Orchestrator.WebService.Job".
                return "Microsoft.SystemCenter.Orchestrator.WebService." + clientType.Name;
            }
            return null;
        }
        /// <summary>
        /// There are no comments for Folders in the schema.
        /// </summary>
        public global::System.Data.Services.Client.DataServiceQuery<Folder> Folders
        {
            get
            {
                // CreateQuery only builds the query; nothing is sent until it is enumerated. LINQ
                // operators applied to it make new queries and leave the cached one unchanged.
                if ((this._Folders == null))
                {
                    // The string must match the entity set name on the service; the same rule
                    // holds for every set below.
                    this._Folders = base.CreateQuery<Folder>("Folders");
                }
                return this._Folders;
            }
        }
        /// <summary>
        /// There are no comments for Runbooks in the schema.
        /// </summary>
        public global::System.Data.Services.Client.DataServiceQuery<Runbook> Runbooks
        {
            get
            {
                if ((this._Runbooks == null))
                {
                    this._Runbooks = base.CreateQuery<Runbook>("Runbooks");
                }
                return this._Runbooks;
            }
        }
        /// <summary>
        /// There are no comments for RunbookParameters in the schema.
        /// </summary>
        public global::System.Data.Services.Client.DataServiceQuery<RunbookParameter> RunbookParameters
        {
            get
            {
                if ((this._RunbookParameters == null))
                {
                    // The Default page filters this set by RunbookId and Direction and enumerates
                    // it twice.
                    this._RunbookParameters = base.CreateQuery<RunbookParameter>("RunbookParameters");
                }
                return this._RunbookParameters;
            }
        }
        /// <summary>
        /// There are no comments for Activities in the schema.
        /// </summary>
        public global::System.Data.Services.Client.DataServiceQuery<Activity> Activities
        {
            get
            {
                if ((this._Activities == null))
                {
                    this._Activities = base.CreateQuery<Activity>("Activities");
                }
                return this._Activities;
            }
        }
        /// <summary>
        /// There are no comments for Jobs in the schema.
        /// </summary>
        public global::System.Data.Services.Client.DataServiceQuery<Job> Jobs
        {
            get
            {
                if ((this._Jobs == null))
                {
                    // Reading this set lists existing jobs. A new job is queued through AddToJobs.
                    this._Jobs = base.CreateQuery<Job>("Jobs");
                }
                return this._Jobs;
            }
        }
        /// <summary>
        /// There are no comments for RunbookInstances in the schema.
        /// </summary>
        public global::System.Data.Services.Client.DataServiceQuery<RunbookInstance> RunbookInstances
        {
            get
            {
                if ((this._RunbookInstances == null))
                {
                    this._RunbookInstances = base.CreateQuery<RunbookInstance>("RunbookInstances");
                }
                return this._RunbookInstances;
            }
        }
        /// <summary>
        /// There are no comments for RunbookInstanceParameters in the schema.
        /// </summary>
        public global::System.Data.Services.Client.DataServiceQuery<RunbookInstanceParameter> RunbookInstanceParameters
        {
            get
            {
                if ((this._RunbookInstanceParameters == null))
                {
                    this._RunbookInstanceParameters = base.CreateQuery<RunbookInstanceParameter>("RunbookInstanceParameters");
                }
                return this._RunbookInstanceParameters;
            }
        }
        /// <summary>
        /// There are no comments for ActivityInstances in the schema.
        /// </summary>
        public global::System.Data.Services.Client.DataServiceQuery<ActivityInstance> ActivityInstances
        {
            get
            {
                if ((this._ActivityInstances == null))
                {
                    this._ActivityInstances = base.CreateQuery<ActivityInstance>("ActivityInstances");
                }
                return this._ActivityInstances;
            }
        }
        /// <summary>
        /// There are no comments for ActivityInstanceData in the schema.
        /// </summary>
        public global::System.Data.Services.Client.DataServiceQuery<ActivityInstanceData> ActivityInstanceData
        {
            get
            {
                if ((this._ActivityInstanceData == null))
                {
                    this._ActivityInstanceData = base.CreateQuery<ActivityInstanceData>("ActivityInstanceData");
                }
                return this._ActivityInstanceData;
            }
        }
        /// <summary>
        /// There are no comments for RunbookServers in the schema.
        /// </summary>
        public global::System.Data.Services.Client.DataServiceQuery<RunbookServer> RunbookServers
        {
            get
            {
                if ((this._RunbookServers == null))
                {
                    this._RunbookServers = base.CreateQuery<RunbookServer>("RunbookServers");
                }
                return this._RunbookServers;
            }
        }
        /// <summary>
        /// There are no comments for RunbookDiagrams in the schema.
        /// </summary>
        public global::System.Data.Services.Client.DataServiceQuery<RunbookDiagram> RunbookDiagrams
        {
            get
            {
                if ((this._RunbookDiagrams == null))
                {
                    this._RunbookDiagrams = base.CreateQuery<RunbookDiagram>("RunbookDiagrams");
                }
                return this._RunbookDiagrams;
            }
        }
        /// <summary>
        /// There are no comments for Statistics in the schema.
        /// </summary>
        public global::System.Data.Services.Client.DataServiceQuery<Statistic> Statistics
        {
            get
            {
                if ((this._Statistics == null))
                {
                    this._Statistics = base.CreateQuery<Statistic>("Statistics");
                }
                return this._Statistics;
            }
        }
        /// <summary>
        /// There are no comments for Events in the schema.
        /// </summary>
        public global::System.Data.Services.Client.DataServiceQuery<Event> Events
        {
            get
            {
                if ((this._Events == null))
                {
                    this._Events = base.CreateQuery<Event>("Events");
                }
                return this._Events;
            }
        }
        /// <summary>
        /// There are no comments for Folders in the schema.
        /// </summary>
        public void AddToFolders(Folder folder)
        {
            // AddObject only starts tracking the object as added. Nothing reaches the service
            // until SaveChanges.
            base.AddObject("Folders", folder);
        }
        /// <summary>
        /// There are no comments for Runbooks in the schema.
        /// </summary>
        public void AddToRunbooks(Runbook runbook)
        {
            base.AddObject("Runbooks", runbook);
        }
        /// <summary>
        /// There are no comments for RunbookParameters in the schema.
        /// </summary>
        public void AddToRunbookParameters(RunbookParameter runbookParameter)
        {
            base.AddObject("RunbookParameters", runbookParameter);
        }
        /// <summary>
        /// There are no comments for Activities in the schema.
        /// </summary>
        public void AddToActivities(Activity activity)
        {
            base.AddObject("Activities", activity);
        }
        /// <summary>
        /// There are no comments for Jobs in the schema.
        /// </summary>
        public void AddToJobs(Job job)
        {
            // The Default page queues its job here and then calls SaveChanges to send it.
            base.AddObject("Jobs", job);
        }
        /// <summary>
        /// There are no comments for RunbookInstances in the schema.
        /// </summary>
        public void AddToRunbookInstances(RunbookInstance runbookInstance)
        {
            base.AddObject("RunbookInstances", runbookInstance);
        }
        /// <summary>
        /// There are no comments for RunbookInstanceParameters in the schema.
        /// </summary>
        public void AddToRunbookInstanceParameters(RunbookInstanceParameter runbookInstanceParameter)
        {
            base.AddObject("RunbookInstanceParameters", runbookInstanceParameter);
        }
        /// <summary>
        /// There are no comments for ActivityInstances in the schema.
        /// </summary>
        public void AddToActivityInstances(ActivityInstance activityInstance)
        {
            base.AddObject("ActivityInstances", activityInstance);
        }
        /// <summary>
        /// There are no comments for ActivityInstanceData in the schema.
        /// </summary>
        public void AddToActivityInstanceData(ActivityInstanceData activityInstanceData)
        {
            base.AddObject("ActivityInstanceData", activityInstanceData);
        }
        /// <summary>
        /// There are no comments for RunbookServers in the schema.
        /// </summary>
        public void AddToRunbookServers(RunbookServer runbookServer)
        {
            base.AddObject("RunbookServers", runbookServer);
        }
        /// <summary>
        /// There are no comments for RunbookDiagrams in the schema.
        /// </summary>
        public void AddToRunbookDiagrams(RunbookDiagram runbookDiagram)
        {
            base.AddObject("RunbookDiagrams", runbookDiagram);
        }
        /// <summary>
        /// There are no comments for Statistics in the schema.
        /// </summary>
        public void AddToStatistics(Statistic statistic)
        {
            base.AddObject("Statistics", statistic);
        }
        /// <summary>
        /// There are no comments for Events in the schema.
        /// </summary>
        public void AddToEvents(Event @event)
        {
            base.AddObject("Events", @event);
        }
    }
}
