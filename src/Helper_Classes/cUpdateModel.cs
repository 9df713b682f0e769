using IdeaBlade.Util;

namespace FrontEndV1_4.Helper_Classes
{
    // Brings the data server's model up to the one this program was built with. The server runs the
    // Model's server methods from this program's own assembly, so it always has the current model.
    public static class cUpdateModel
    {
        public static void Update()
        {
            Form1.modelUpdateResult = string.Format("Model {0} in use at {1}", typeof(Model.CompanyInfo).Assembly.GetName().Version, IdeaBladeConfig.Instance.Remoting.RemoteBaseUrl);
            cDebug.log_Connection(Form1.modelUpdateResult);
        }
    }
}
