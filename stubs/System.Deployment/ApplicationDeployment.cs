// Stand-in for System.Deployment.Application (ClickOnce), which Mono lacks. The program is never
// network-deployed here, so CurrentDeployment throws as the real one does in that case.
namespace System.Deployment.Application
{
    public class InvalidDeploymentException : SystemException
    {
        public InvalidDeploymentException(string message) : base(message) { }
    }

    public sealed class ApplicationDeployment
    {
        private ApplicationDeployment() { }

        public static ApplicationDeployment CurrentDeployment
        {
            get { throw new InvalidDeploymentException("Application identity is not set."); }
        }

        public Version CurrentVersion
        {
            get { return null; }
        }
    }
}
