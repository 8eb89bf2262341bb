/*
 * Error strings for project, user, product and portfolio failures. The project-not-found and
 * user-not-found codes use a prefix, a colon and a number.
 */
namespace Pelmenia.Dash.ProjectService
{
    public static class ProjectDomainErrorCodes
    {
        public const string ProjectAlreadyExist = "Project Name Already Exists";
        public const string ProjectNotFound = "Project:P00002";
        public const string UserNotFound = "Project:P00003";
        public const string ProductAlreadyExist = "Product:";
        public const string PortfolioAlreadyExist = "Portfolio:";
    }
}
