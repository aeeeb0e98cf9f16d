using Common;
using SyleVel.JSONDeserializer;
using SyleVel.ValdeFenModelClasses;
using System.Net;
using System.Text;

namespace SyleVel.DataAccess
{
    /// <summary>
    /// Reads products from the ValdeFen API (Constants.VALDEFEN_API_URL).
    /// </summary>
    public class ValdeFenAPIDataAccess
    {
        public Product GetProduct(string uuid)
        {
            using (WebClient client = new WebClient { Encoding = Encoding.UTF8 })
            {
                string json = client.DownloadString(Constants.VALDEFEN_API_URL + "products/" + uuid);
                return JsonDeserializer.DeserializeProductJson(json);
            }
        }

        /// <summary>
        /// Saves a product file (api/v1/files/uuid) to the given path.
        /// </summary>
        public void DownloadFile(string attachmentUuid, string path)
        {
            using (WebClient client = new WebClient())
            {
                client.DownloadFile(Constants.VALDEFEN_API_URL + "files/" + attachmentUuid, path);
            }
        }
    }
}
