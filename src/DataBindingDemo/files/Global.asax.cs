/*
 * Application class for the site: its constructor only creates the designer components container,
 * and every application and session hook is left empty.
 */
namespace DataBindingDemo {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Web;
    using System.Web.SessionState;

    public class Global : System.Web.HttpApplication {
        #region Component Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Runs for each HttpApplication instance that ASP.NET creates, not once per application,
        /// so any setup placed here repeats per instance.
        /// </summary>
        public Global() {
            this.InitializeComponent();
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
        }
        #endregion

        /// <summary>
        /// ASP.NET binds these handlers by their names, so renaming one silently stops it from
        /// being called. Each body is empty, so no application, request or session event does
        /// anything.
        /// </summary>
        public void Application_Start(object sender, System.EventArgs e) {
        }

        public void Session_Start(object sender, System.EventArgs e) {
        }

        public void Application_BeginRequest(object sender, System.EventArgs e) {
        }

        public void Application_AuthenticateRequest(object sender, System.EventArgs e) {
        }

        public void Application_Error(object sender, System.EventArgs e) {
        }

        public void Session_End(object sender, System.EventArgs e) {
        }

        public void Application_End(object sender, System.EventArgs e) {
        }
    }
}
