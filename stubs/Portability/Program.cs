// Stand-in for the portability service, which can't be had here. POST /Portability/SendLote
// answers 200 with, for each number of the lote, its key and the number under the lote's codigoPais.
var app = WebApplication.Create(args);

app.MapPost("/Portability/SendLote", (Lote lote) =>
    lote.numeros.Select(n => new { n.key, numero = lote.codigoPais + n.value }));

app.Run("http://localhost:80");

record Numero(string key, string value);
record Lote(string codigoPais, List<Numero> numeros);
