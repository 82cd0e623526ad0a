/*
 * Builds one batch of keyed numbers with credentials and a country code, serializes it to JSON,
 * posts it to the SendLote endpoint of the test host, and writes the response body to the console
 * when the status is 200.
 */
using System;
using System.Linq;
using System.Net;
using RestSharp;
using Newtonsoft.Json;

namespace Ejemplo
{
    class Program
    {
        static void Main (string[] args)
        {


            string url = "http://portabilidad.example/api/"; //Produccion
            // This reassignment replaces the production address, so requests go to the local test
            // host.
            url = "http://localhost/Portability"; //Ambiente de prueba

            var client = new RestClient(url);           

            var sendLote = new
            {
                usuario = "usuario.demo",
                token = "TOKEN_PLACEHOLDER",
                codigoPais = "+54",
                codigo = "C4D3G4",
                campo1 = "",
                campo2 = "",
                numeros = new[]
                {
                    new { key = "num001", value = "1100000001"},
                    new { key = "num002", value = "1100000002"},
                    new { key = "num003", value = "1100000003"},
                    new { key = "num004", value = "1234"}

                }.ToList()
            };




            var request = new RestRequest("SendLote", Method.POST);
            // The timeout is in milliseconds, so 30000 allows thirty seconds.
            request.Timeout = 30000;
            // The anonymous object's property names, such as usuario and numeros, become the JSON
            // keys exactly as written, and the string is sent as the raw body with content type
            // application/json.
            request.AddParameter("application/json", JsonConvert.SerializeObject(sendLote), ParameterType.RequestBody);

            //execute the request
            var response = client.Execute(request);

            // Any status other than 200, including timeouts and failures, prints nothing and exits with code 1.
            if (response.StatusCode == HttpStatusCode.OK)
            {
                // Write adds no newline, so the output is exactly the response body.
                Console.Write(response.Content);
            }
            else
            {
                Environment.ExitCode = 1;
            }

        }
    }
}
