/*
 * Replaces the Elasticsearch.Net HTTP transport with one that builds a new HttpClient for each
 * request, around the handler the base class creates from that request's settings. Both paths send
 * the request message the base class builds and record the status code, Warning headers, media
 * type and body stream, then hand them to ResponseBuilder. Timeouts, cancellations and
 * HttpRequestExceptions are caught and passed on as the response's exception rather than thrown;
 * any other exception propagates. A missing body becomes Stream.Null.
 */
using Elasticsearch.Net;
using Microsoft.Extensions.Http;
using System;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace MelvoZa.ElasticSearch
{
    internal class EsHttpConnection : HttpConnection
    {
        private readonly IHttpClientFactory _httpClientFactory;

        public EsHttpConnection(IHttpClientFactory httpClientFactory)
        {
            _httpClientFactory = httpClientFactory;
        }

        public override TResponse Request<TResponse>(RequestData requestData)
        {
            var handler = CreateHttpClientHandler(requestData);
            // true makes the client dispose the handler along with itself.
            var client = new HttpClient(handler, true);
            HttpResponseMessage responseMessage = null;
            int? statusCode = null;
            Stream responseStream = null;
            System.Collections.Generic.IEnumerable<string> warnings = null;
            string mimeType = null;
            Exception ex = null;

            try
            {
                var requestMessage = CreateHttpRequestMessage(requestData);
                // Blocks on the async send. Without a completion option, HttpClient buffers the
                // whole body before returning, so the stream stays readable after the client is
                // disposed in finally.
                responseMessage = client.SendAsync(requestMessage).GetAwaiter().GetResult();
                requestData.MadeItToResponse = true;
                statusCode = (int)responseMessage.StatusCode;
                responseMessage.Headers.TryGetValues("Warning", out warnings);
                mimeType = responseMessage.Content.Headers.ContentType?.MediaType;
                if (responseMessage.Content != null)
                    responseStream = responseMessage.Content.ReadAsStreamAsync().GetAwaiter().GetResult();
            }
            catch (TaskCanceledException e)
            {
                ex = e;
            }
            catch (HttpRequestException e)
            {
                ex = e;
            }
            finally
            {
                client.Dispose();
            }

            responseStream = responseStream ?? Stream.Null;

            using (var stream = responseStream)
            {
                var response = ResponseBuilder.ToResponse<TResponse>(requestData, ex, statusCode, warnings, stream, mimeType);

                // The response message is disposed only after ResponseBuilder has consumed the
                // stream.
                responseMessage?.Dispose();
                return response;
            }
        }

        public override async Task<TResponse> RequestAsync<TResponse>(RequestData requestData,
            CancellationToken cancellationToken)
        {
            var handler = CreateHttpClientHandler(requestData);
            
            var client = new HttpClient(handler, true);
            HttpResponseMessage responseMessage = null;
            int? statusCode = null;
            Stream responseStream = null;
            System.Collections.Generic.IEnumerable<string> warnings = null;
            Exception ex = null;
            string mimeType = null;

            try
            {
                var requestMessage = CreateHttpRequestMessage(requestData);

                // ResponseHeadersRead returns once headers arrive, so the body is read straight
                // from the connection and the client must outlive that read.
                responseMessage = await client
                    .SendAsync(requestMessage, HttpCompletionOption.ResponseHeadersRead, cancellationToken)
                    .ConfigureAwait(false);

                statusCode = (int)responseMessage.StatusCode;
                requestData.MadeItToResponse = true;

                mimeType = responseMessage.Content.Headers.ContentType?.MediaType;
                responseMessage.Headers.TryGetValues("Warning", out warnings);

                if (responseMessage.Content != null)
                {
                    responseStream = await responseMessage.Content
                        .ReadAsStreamAsync()
                        .ConfigureAwait(false);
                    
                }


            }
            catch (TaskCanceledException e)
            {
                // Cancellation through cancellationToken arrives here as TaskCanceledException and
                // is reported in the response.
                ex = e;
            }
            catch (HttpRequestException e)
            {
                ex = e;
            }
            finally
            {
                // With a stream in hand, the client stays alive here and is disposed by the using
                // below once the response is built; otherwise it is released now.
                if (responseStream == null)
                    client.Dispose();
            }

            responseStream = responseStream ?? Stream.Null;

            using (client)
            using (var stream = responseStream)
            {
                var response = await ResponseBuilder.ToResponseAsync<TResponse>(requestData, ex, statusCode, warnings, responseStream, mimeType, cancellationToken)
                    .ConfigureAwait(false);

                responseMessage?.Dispose();
                return response;
            }
        }
    }
}
