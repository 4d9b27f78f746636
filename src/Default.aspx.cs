/*
 * Shows one application request, looked up by the UID query value, and lets a reviewer approve or
 * deny it. Page_Load finds the request over WMI, fills the labels and sets the shared user,
 * application and comment fields. On the submit postback, Page_Load runs first and sets sUID.
 * btnSubmit_Click then calls the chosen WMI method on the request. When the RB and PS settings are
 * "True", it also starts an Orchestrator runbook and runs a PowerShell script with the same
 * values.
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Management;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Collections.ObjectModel;
using System.Net;
using System.Security;
using System.Text;
using System.Data.Services.Client;
using System.Linq.Expressions;
using AppApproval.SCOService;
using System.Web.Services;

namespace AppApproval
{
    public partial class _Default : System.Web.UI.Page
    {
        /// <summary>
        /// Settings are read each time the page object is created, so once per request; a missing
        /// key gives null.
        /// </summary>
        private string sSiteServer = ConfigurationManager.AppSettings["SiteSever"];
        private string sSiteCode = ConfigurationManager.AppSettings["SiteCode"];
        private string sSCORCH = ConfigurationManager.AppSettings["RB_SCOWS"];
        private string sRBUID = ConfigurationManager.AppSettings["RB_UID"];
        /// <summary>
        /// RB and PS switch the runbook and script steps on only when they equal "True" exactly;
        /// the comparison is case-sensitive.
        /// </summary>
        private string sRB = ConfigurationManager.AppSettings["RB"];
        private string sPS = ConfigurationManager.AppSettings["PS"];
        //anywhere this shows up you need to have the key that has a name of the runbook or powershell script variable name
        private string sRBPUser = ConfigurationManager.AppSettings["RB_User"];
        /// <summary>
        /// These and RB_User hold runbook parameter names; any runbook input parameter whose Name
        /// equals one of them gets the matching value.
        /// </summary>
        private string sRBPUserComments = ConfigurationManager.AppSettings["RBUserComments"];
        private string sRBPApplication = ConfigurationManager.AppSettings["RBApplication"];
        private string sRBPAppComments = ConfigurationManager.AppSettings["RBAppComments"];
        private string sRBPAppAproveDeny = ConfigurationManager.AppSettings["RBAppAproveDeny"];
        /// <summary>
        /// The five PS names below become script parameter names; an empty or missing one leaves
        /// that parameter out.
        /// </summary>
        private string ScriptPath = ConfigurationManager.AppSettings["PSScriptPath"];
        private string PSUser = ConfigurationManager.AppSettings["PSUser"];
        private string PSApplication = ConfigurationManager.AppSettings["PSApplication"];
        private string PSUserComments = ConfigurationManager.AppSettings["PSUserComments"];
        private string PSAppComments = ConfigurationManager.AppSettings["PSAppComments"];
        private string PSAppAproveDeny = ConfigurationManager.AppSettings["PSAppAproveDeny"];
        
        
        //vars needed later
        private string strUser;
        /// <summary>
        /// Set from WMI in Page_Load and again in btnSubmit_Click, then passed to the runbook and
        /// script; they last only for the current request.
        /// </summary>
        private string strApplication;
        private string strUserComments;
        /// <summary>
        /// Set in Page_Load and read by btnSubmit_Click in the same request, so the postback URL
        /// must still carry UID.
        /// </summary>
        private string sUID;

        /// <summary>
        /// Doubles backslashes first and then puts a backslash before each quote, so the added
        /// backslashes are not doubled again: a\'b becomes a\\\'b. Null stays null.
        /// </summary>
        private static string EscapeWql(string value)
        {
            return value == null ? value : value.Replace("\\", "\\\\").Replace("'", "\\'");
        }

        #region event-handler
        //reads the UID variable from the web site url, searches SMS_UserApplicationRequest for the matching pending request
        //and shows its user, application and comments in the web page.
        //if no request is found it serves the NoUID page
        private void Page_Load(object sender, EventArgs e)
        {
            // Null when UID is absent; it then joins the query as empty, matches nothing, and the
            // NoUID page is served.
            sUID = Request.QueryString.Get("UID");

            ConnectionOptions options = new ConnectionOptions();
            
            ManagementScope scope = new ManagementScope(@"\\" + sSiteServer + @"\root\sms\Site_" + sSiteCode, options);
            scope.Connect();
               

            // CurrentState = 1 limits matches to that state, so an already handled request also
            // leads to NoUID, even on the submit postback before the click handler runs.
            ObjectQuery query = new ObjectQuery("SELECT * FROM SMS_UserApplicationRequest WHERE CurrentState = 1 and RequestGuid ='" + EscapeWql(sUID) + "'");
            ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, query);
            ManagementObjectCollection queryCollection = searcher.Get();

            if (queryCollection.Count == 0)
            {
                // Server.Transfer ends processing of this page, so the loop and labels below do
                // not run when nothing matches.
                Server.Transfer("NoUID.aspx");
            }


            // If several objects match, the last one's values are kept.
            foreach (ManagementObject mo in queryCollection)
            {    
                
                // Convert.ToString turns a missing WMI value into an empty string.
                strUser = Convert.ToString(mo["User"]);
                strApplication = Convert.ToString(mo["Application"]);
                strUserComments = Convert.ToString(mo["Comments"]);

               
            }
            queryCollection.Dispose();
            searcher.Dispose();

            lblUser.Text = strUser;
            lblApplication.Text = strApplication;
            lblComment.Text = strUserComments;
        }


        protected void btnSubmit_Click(object sender, EventArgs e)
        {
            // The response then renders without the button, so the request cannot be submitted
            // again from that page.
            btnSubmit.Visible = false;

            //strings grabbed from web form
            string sApprove = ddlApprove.SelectedItem.ToString();
            string sComments = txtComments.Text;
                
                //connects to WMI
                ManagementScope scope = new ManagementScope(@"\\" + sSiteServer + @"\root\sms\Site_" + sSiteCode);
                scope.Connect();
                ObjectQuery query = new ObjectQuery("SELECT * FROM SMS_UserApplicationRequest WHERE CurrentState = 1 and RequestGuid ='" + EscapeWql(sUID) + "'");
                ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, query);

                ManagementObjectCollection queryCollection = searcher.Get();
                
                //vars to go into the approval object
                foreach (ManagementObject mo in queryCollection)
                {
                    strUser = Convert.ToString(mo["User"]);
                    strApplication = Convert.ToString(mo["Application"]);
                    strUserComments = Convert.ToString(mo["Comments"]);

                    // The dropdown item's text is used as the WMI method name, so it must match a
                    // method that takes Comments; the same text goes on as the approve or deny
                    // value.
                    ManagementBaseObject inParams = mo.GetMethodParameters(sApprove);
                    // Add the input parameters.
                    inParams["Comments"] = sComments;
                    // Execute the method.
                       mo.InvokeMethod(sApprove, inParams, null);
                }
                queryCollection.Dispose();
                searcher.Dispose();

                // Runs only after the WMI call returns; an exception there, or in this step, also
                // stops the script step.
                if (sRB == "True")
                {
                    // Throws before any Orchestrator call if RB_UID is not a valid GUID.
                    Guid runbookId = new Guid(sRBUID);
                    //define the guid of the runbook we want to start.
                    OrchestratorContext orchContext = new OrchestratorContext(new Uri(sSCORCH));
                    orchContext.Credentials = CredentialCache.DefaultCredentials;
                    
                    // The query is deferred: Count() and the foreach each send a request for the
                    // runbook's input parameters.
                    IQueryable<RunbookParameter> runbookParameters =
                            orchContext.RunbookParameters.Where(runbookParam => runbookParam.RunbookId == runbookId &&
                                runbookParam.Direction == "In");
                    

                    //get the input parameters of the runbook.
                    //Creates XML to pass into the function call to the runbook
                    StringBuilder runbookData = new StringBuilder();
                    // With no input parameters the XML stays empty, but the job is still created.
                    if (runbookParameters != null && runbookParameters.Count() > 0)
                    {
                        runbookData.Append("<Data>");

                        //creation of RB data for the XML creation based above
                        foreach (RunbookParameter runbookParameter in runbookParameters)
                        {
                            // Separate ifs mean a name configured twice yields two entries. The
                            // "B" format wraps the Id in braces, and SecurityElement.Escape
                            // encodes XML characters such as < and &.
                            if (runbookParameter.Name == sRBPUser)
                            {
                                runbookData.AppendFormat(@"<Parameter><ID>{0}</ID><Value>{1}</Value></Parameter>",
                               runbookParameter.Id.ToString("B"), SecurityElement.Escape(strUser));
                            }
                            if (runbookParameter.Name == sRBPUserComments)
                            {
                                runbookData.AppendFormat(@"<Parameter><ID>{0}</ID><Value>{1}</Value></Parameter>",
                               runbookParameter.Id.ToString("B"), SecurityElement.Escape(strUserComments));
                            }
                            if (runbookParameter.Name == sRBPApplication)
                            {
                                runbookData.AppendFormat(@"<Parameter><ID>{0}</ID><Value>{1}</Value></Parameter>",
                               runbookParameter.Id.ToString("B"), SecurityElement.Escape(strApplication));
                            }
                            if (runbookParameter.Name == sRBPAppComments)
                            {
                                runbookData.AppendFormat(@"<Parameter><ID>{0}</ID><Value>{1}</Value></Parameter>",
                               runbookParameter.Id.ToString("B"), SecurityElement.Escape(sComments));
                            }
                            
                            if (runbookParameter.Name == sRBPAppAproveDeny)
                            {
                                runbookData.AppendFormat(@"<Parameter><ID>{0}</ID><Value>{1}</Value></Parameter>",
                               runbookParameter.Id.ToString("B"), SecurityElement.Escape(sApprove));
                            }
                                
                        }

                        runbookData.Append("</Data>");
                    }

                    //connecting to the runbook and running it with the parameters XML
                    try
                    {
                        // AddToJobs only queues the Job; SaveChanges sends it, and the service
                        // starts the runbook with the XML.
                        Job runbookJob = new Job();
                        runbookJob.RunbookId = runbookId;
                        runbookJob.Parameters = runbookData.ToString();
                        orchContext.AddToJobs(runbookJob);
                        orchContext.SaveChanges();
                    }
                    catch (DataServiceQueryException ex)
                    {
                        // Only DataServiceQueryException is wrapped; other exceptions propagate
                        // unchanged.
                        throw new ApplicationException("Error starting runbook.", ex);
                    }
                    
                }
                // Independent of RB, so both steps can run for one submission.
                if (sPS == "True")
                {
                    RunspaceConfiguration runspaceConfiguration = RunspaceConfiguration.Create();
                    Runspace runspace = RunspaceFactory.CreateRunspace(runspaceConfiguration);
                    runspace.Open();
                    RunspaceInvoke runspaceInvoke = new RunspaceInvoke(runspace);
                    Pipeline pipeline = runspace.CreatePipeline();
                    Command command = new Command(ScriptPath);  //this is the PS file path
                    // Input Parameters
                    if (string.IsNullOrEmpty(PSUser))
                        {
                        }
                        else
                        {
                            command.Parameters.Add(new CommandParameter(PSUser, strUser));
                        }
                    if (string.IsNullOrEmpty(PSApplication))
                        {
                        }
                        else
                        {
                            command.Parameters.Add(new CommandParameter(PSApplication, strApplication));
                        }
                    if (string.IsNullOrEmpty(PSUserComments))
                        {
                        }
                        else
                        { 
                            command.Parameters.Add(new CommandParameter(PSUserComments, strUserComments));
                        }
                    if (string.IsNullOrEmpty(PSAppComments))
                        {
                        }
                        else
                        { 
                            command.Parameters.Add(new CommandParameter(PSAppComments, sComments));
                        }
                    if (string.IsNullOrEmpty(PSAppAproveDeny))
                        {
                        }
                        else
                        { 
                            command.Parameters.Add(new CommandParameter(PSAppAproveDeny, sApprove));
                        }

                    pipeline.Commands.Add(command);
                    try
                    {
                        // The output is not read; if Invoke throws, the finally block still
                        // disposes before the exception propagates.
                        pipeline.Invoke();
                    }
                    finally
                    {
                        pipeline.Dispose();
                        runspaceInvoke.Dispose();
                        runspace.Dispose();
                    }

                }                             
        }

        #endregion
    }
}
