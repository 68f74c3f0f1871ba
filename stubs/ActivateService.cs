// Stand-in for the activation server's SOAP proxy. The licence server cannot be had, so this
// proxy contacts no network and always refuses: Activate answers 0, never the 1 of success.
using System;
using System.ComponentModel;

namespace SoltaLor.PdfTemplateEditor.Common
{
    public class ActivateService
    {
        public ActivateService(string url)
        {
            Url = url;
        }

        public string Url { get; private set; }

        /// <summary>Always refused: 0.</summary>
        public int Activate(string appId, string productName, string major, string minor, string build, string name, string ign, string email)
        {
            return 0;
        }
    }

    public class ActivateCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal ActivateCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public int Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (int)results[0];
            }
        }
    }
}
