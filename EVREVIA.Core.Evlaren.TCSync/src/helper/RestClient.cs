/*
 * Wraps one HttpClient and one URL for a GET, a JSON POST and a multipart POST, adding the session
 * token as the Authorization header at construction unless told not to. The GET and the JSON POST
 * block on the response and only then wrap the outcome in a task. The multipart POST sends from
 * inside its task. A failed GET throws, while a failed JSON POST gives false.
 */
using EVREVIA.Core.Evlaren.TCSync.Common;
using System;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace EVREVIA.Core.Evlaren.TCSync.helper
{
    public class RestClient : IDisposable
    {
        /// <summary>
        /// Each instance owns its HttpClient, so headers added here affect only this instance until
        /// Dispose.
        /// </summary>
        HttpClient _client = new HttpClient();


        public String url { get; set; }
        public HttpClient client
        {
            get { return _client; }
            set { _client = value; }
        }

        /// <summary>
        /// When useAuthTC is true, the session token is added as the Authorization header.
        /// </summary>
        public RestClient(String url, bool useAuthTC = true)
        {
            this.url = url;
            if (useAuthTC) {
                setAuthorizationHeader();
            }            
        }

        /// <summary>
        ///  Set the Authorization header
        /// </summary>
        public void setAuthorizationHeader()
        {
            // The token becomes the whole header value, with no scheme such as Bearer in front of
            // it.
            this.client.DefaultRequestHeaders.Add("Authorization", TCSession.tokenTC);
        }

        /// <summary>
        /// Set the Authorization header 
        /// </summary>
        /// <param name="token"></param>
        public void setAuthorizationHeader(String token)
        {
            this.client.DefaultRequestHeaders.Add("Authorization", token);
        }

        public Task<String> MakeGetAsync()
        {
            try
            {
                // A failed send surfaces from .Result as an AggregateException. It and a non-2xx
                // status from the next line both end in the catch, which wraps them with the
                // original as the inner exception.
                HttpResponseMessage response = client.GetAsync(url).Result;
                response.EnsureSuccessStatusCode();

                return Task.Factory.StartNew(() =>
                {
                    return response.Content.ReadAsStringAsync().Result;
                });
                            
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);                
            }
        }

        public Task<bool> MakePostCallAsync(object bodyToSend)
        {
            try
            {
                // Uses Newtonsoft defaults, so null properties are sent as null; the multipart
                // body uses ClJson instead.
                var json = Newtonsoft.Json.JsonConvert.SerializeObject(bodyToSend);
                var httpContent = new StringContent(json, Encoding.UTF8, "application/json");

                HttpResponseMessage response = client.PostAsync(url, httpContent).Result;                
                response.EnsureSuccessStatusCode();

                return Task.Factory.StartNew(() =>
                {
                    return true;
                });
            }
            catch (Exception)
            {
                // Any failure, including a non-2xx status, gives false, and the cause is
                // discarded.
                return Task.Factory.StartNew(() =>
                {
                    return false;
                });
            }
        }
      
        public Task<bool> MakePostCallWithFileAsync(object bodyToSend, string APIbodyName, string pathFile, string APIfilePropertyName)
        {
            try
            {
                String fileName = new FileInfo(pathFile).Name;
                MultipartFormDataContent form = new MultipartFormDataContent();
                // The form holds the property name as a text part under that same name, then the
                // JSON body under APIbodyName, then the file under the property name.
                HttpContent stringContent = new StringContent(APIfilePropertyName);
                HttpContent bodyContent = new StringContent(ClJson.Serialize(bodyToSend));

                form.Add(stringContent, APIfilePropertyName);
                form.Add(bodyContent, APIbodyName);

                // Opens the file without a using; it stays open until the form, which disposes
                // its contents, is disposed after the POST.
                stringContent = new StreamContent(new FileStream(pathFile, FileMode.Open));
                // form.Add without a name would leave the part with no name or file name, so the
                // disposition is set here.
                stringContent.Headers.ContentDisposition = new ContentDispositionHeaderValue("form-data")
                {
                    Name = APIfilePropertyName,
                    FileName = fileName
                };
                form.Add(stringContent);

                return Task.Factory.StartNew(() =>
                {
                    // Disposing the form also disposes its parts, which closes the file stream.
                    using (form)
                    {
                        // A send failure or a non-2xx status here faults the task instead of
                        // giving false; only errors while building the form reach the catch below.
                        client.PostAsync(url, form).Result.EnsureSuccessStatusCode();
                    }
                    return true;
                });
            }
            catch (Exception)
            {

                return Task.Factory.StartNew(() =>
                {
                    return false;
                });
                
            }
            
        }

        public void Dispose()
        {
            _client.Dispose();
        }
    }
}
