/*
 * Fetches data from a remote licensing service over HTTP and turns the JSON replies into
 * PdfPreview or TokenStatus objects. Each of the three public methods first awaits GetAuthToken,
 * which POSTs form fields to the auth endpoint and returns the reply body as a token string. If
 * that string is empty, the method returns null at once. Otherwise it sends a GET with the token
 * in an X-Auth header and the caller's values in the query string. Any HTTP or transport failure
 * is shown to the user through MessageDialogs and turns into a null result, so callers must check
 * for null.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace Licensing
{
    /// <summary>
    /// Every call builds and disposes its own HttpClient, so no connection or header state is kept
    /// between requests.
    /// </summary>
    public class CeiApiClient
    {
        /// <summary>
        /// Requests the ngdata resource for one coordinate pair, authorised with the CEI account
        /// passed in. It returns null when no token was obtained or the request failed.
        /// </summary>
        public async Task<PdfPreview> GetNgData(string latitude, string longitude, string ceiUsername, string ceiPassword)
        {
            // An empty token means authentication failed, and GetAuthToken has normally already
            // shown the error. Skipping the data request avoids a second dialog for a call that
            // could not succeed.
            var token = await GetAuthToken ();

            if (!string.IsNullOrEmpty (token)) {
                // This stays null unless the response succeeds, so every error branch below falls
                // through to returning null.
                PdfPreview result = null;
                using (var client = new System.Net.Http.HttpClient ()) {
                    client.BaseAddress = new Uri ("https://api.ceinorme.it");
                    client.DefaultRequestHeaders.Accept.Clear ();
                    client.DefaultRequestHeaders.Accept.Add (new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue ("application/json"));
                    // The token travels in a custom header rather than the query string. It is set
                    // on DefaultRequestHeaders, so it applies to every request made by this
                    // client.
                    client.DefaultRequestHeaders.Add ("X-Auth", token);

                    var uriBuilder = new UriBuilder ("https://api.ceinorme.it/ngdata");
                    // ParseQueryString on the empty query gives a collection whose ToString
                    // URL-encodes each value. For example, latitude "45.1" and a password with "&"
                    // become "latitude=45.1&...&ceiPassword=a%26b" without breaking the parameter
                    // list.
                    var query = System.Web.HttpUtility.ParseQueryString (uriBuilder.Query);
                    query.Add ("latitude", latitude);
                    query.Add ("longitude", longitude);
                    query.Add ("ceiUsername", ceiUsername);
                    query.Add ("ceiPassword", ceiPassword);
                    uriBuilder.Query = query.ToString ();

                    try {
                        // The absolute URI from the builder is used, so BaseAddress has no effect
                        // on this call.
                        var response = await client.GetAsync (uriBuilder.Uri);

                        if (response.IsSuccessStatusCode) {
                            // ReadAsAsync comes from the System.Net.Http formatting extensions and
                            // deserialises the JSON body into PdfPreview.
                            result = await response.Content.ReadAsAsync<PdfPreview> ();
                        } else if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized) {
                            // A 401 and a 402 each get their own fixed message. Any other failure
                            // status falls to the generic branch, which shows the numeric code and
                            // reason phrase.
                            MessageDialogs.ShowError (ErrorCode.Errore401);
                        } else if (response.StatusCode == System.Net.HttpStatusCode.PaymentRequired) {
                            MessageDialogs.ShowError (ErrorCode.Errore402);
                        } else {
                            MessageDialogs.ShowError(string.Format(ErrorCode.ErroreAltroCodice, response.StatusCode, response.ReasonPhrase));
                        }
                    } catch (Exception ex) {
                        // Network errors, timeouts and deserialisation errors all land here. The
                        // method does not rethrow, so the caller only ever sees null.
                        MessageDialogs.ShowError(string.Format(ErrorCode.ErroreGenerico, ex.Message));
                    }
                }
                return result;
            }
            return null;
        }

        /// <summary>
        /// Same flow as GetNgData, but it targets the globaldata resource. The parameters, headers
        /// and error handling are the same.
        /// </summary>
        public async Task<PdfPreview> GetGlobalData(string latitude, string longitude, string ceiUsername, string ceiPassword)
        {
            var token = await GetAuthToken ();

            if (!string.IsNullOrEmpty (token)) {
                PdfPreview result = null;
                using (var client = new System.Net.Http.HttpClient ()) {
                    client.BaseAddress = new Uri ("https://api.ceinorme.it");
                    client.DefaultRequestHeaders.Accept.Clear ();
                    client.DefaultRequestHeaders.Accept.Add (new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue ("application/json"));
                    client.DefaultRequestHeaders.Add ("X-Auth", token);

                    var uriBuilder = new UriBuilder ("https://api.ceinorme.it/globaldata");
                    var query = System.Web.HttpUtility.ParseQueryString (uriBuilder.Query);
                    query.Add ("latitude", latitude);
                    query.Add ("longitude", longitude);
                    query.Add ("ceiUsername", ceiUsername);
                    query.Add ("ceiPassword", ceiPassword);
                    uriBuilder.Query = query.ToString ();

                    try {
                        var response = await client.GetAsync (uriBuilder.Uri);

                        if (response.IsSuccessStatusCode) {
                            result = await response.Content.ReadAsAsync<PdfPreview> ();
                        } else if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized) {
                            MessageDialogs.ShowError (ErrorCode.Errore401);
                        } else if (response.StatusCode == System.Net.HttpStatusCode.PaymentRequired) {
                            MessageDialogs.ShowError (ErrorCode.Errore402);
                        } else {
                            MessageDialogs.ShowError(string.Format(ErrorCode.ErroreAltroCodice, response.StatusCode, response.ReasonPhrase));
                        }
                    } catch (Exception ex) {
                        MessageDialogs.ShowError(string.Format(ErrorCode.ErroreGenerico, ex.Message));
                    }
                }
                return result;
            }
            return null;
        }

        static string authToken;

        /// <summary>
        /// Each public call starts with its own POST here, so one data request costs two round
        /// trips. The reply body is returned as it comes, with no JSON parsing or trimming.
        /// </summary>
        private async Task<string> GetAuthToken()
        {
            using (var client = new System.Net.Http.HttpClient ()) {
                client.BaseAddress = new Uri ("https://api.ceinorme.it");
                client.DefaultRequestHeaders.Accept.Clear ();
                client.DefaultRequestHeaders.Accept.Add (new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue ("application/json"));

                var dictionary = new Dictionary<string, string>
                {
                    {"appCode", "YOUR_APP_CODE"},
                    {"clientCode", "YOUR_CLIENT_CODE"},
                    {"clientSecret", "YOUR_CLIENT_SECRET"}
                };

                // The credentials are sent as an application/x-www-form-urlencoded body, not as
                // JSON.
                var content = new System.Net.Http.FormUrlEncodedContent(dictionary);

                // The empty default is the failure signal that the callers test with
                // string.IsNullOrEmpty.
                string result = string.Empty;

                string endpoint = "/auth";

                try {
                    // The relative "/auth" path is resolved against BaseAddress, which gives the
                    // auth URL on the same host.
                    var response = await client.PostAsync (endpoint, content);
                    if (response.IsSuccessStatusCode) {
                        result = await response.Content.ReadAsStringAsync ();
                    } else {
                        // A failed status leaves result empty after showing the code and reason
                        // phrase. Unlike the data methods, 401 and 402 get no special message
                        // here.
                        MessageDialogs.ShowError(string.Format(ErrorCode.ErroreAltroCodice, response.StatusCode, response.ReasonPhrase));
                    }

                } catch (Exception ex) {
                    MessageDialogs.ShowError(string.Format(ErrorCode.ErroreGenerico, ex.Message));
                }

                // The string is returned after any catch, so exceptions here never reach the
                // caller.
                return result;
            }
        }

        /// <summary>
        /// Asks how many tokens the CEI account has available. It sends only the username and
        /// password, with no coordinates, and returns a TokenStatus. It returns null when
        /// authentication or the request fails.
        /// </summary>
        public async Task<TokenStatus> GetAvailableTokens(string ceiUsername, string ceiPassword)
        {
            var token = await GetAuthToken ();

            if (!string.IsNullOrEmpty (token)) {
                TokenStatus result = null;
                using (var client = new System.Net.Http.HttpClient ()) {
                    client.BaseAddress = new Uri ("https://api.ceinorme.it");
                    client.DefaultRequestHeaders.Accept.Clear ();
                    client.DefaultRequestHeaders.Accept.Add (new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue ("application/json"));
                    client.DefaultRequestHeaders.Add ("X-Auth", token);

                    var uriBuilder = new UriBuilder ("https://api.ceinorme.it/available-tokens");
                    var query = System.Web.HttpUtility.ParseQueryString (uriBuilder.Query);
                    query.Add ("ceiUsername", ceiUsername);
                    query.Add ("ceiPassword", ceiPassword);
                    uriBuilder.Query = query.ToString ();

                    try {
                        var response = await client.GetAsync (uriBuilder.Uri);

                        if (response.IsSuccessStatusCode) {
                            // The JSON is bound to TokenStatus instead of PdfPreview, and the
                            // status handling is the same as in the data methods.
                            result = await response.Content.ReadAsAsync<TokenStatus> ();
                        } else if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized) {
                            MessageDialogs.ShowError (ErrorCode.Errore401);
                        } else if (response.StatusCode == System.Net.HttpStatusCode.PaymentRequired) {
                            MessageDialogs.ShowError (ErrorCode.Errore402);
                        } else {
                            MessageDialogs.ShowError(string.Format(ErrorCode.ErroreAltroCodice, response.StatusCode, response.ReasonPhrase));
                        }
                    } catch (Exception ex) {
                        MessageDialogs.ShowError(string.Format(ErrorCode.ErroreGenerico, ex.Message));
                    }
                }
                return result;
            }
            // This is reached only when GetAuthToken returned an empty string.
            return null;
        }
    }
}
