// Stand-in for the app's two SOAP services (word book, account/store), which cannot be had here.
// It serves both on the port that src/ServiceReferences.ClientConfig names, unless --urls says
// otherwise, from an in-memory store seeded from seed.json.
using System.IO;
using System.ServiceModel.Channels;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.DependencyInjection;
using SoapCore;
using WordBookService;

var builder = WebApplication.CreateBuilder(args);
if (builder.Configuration["urls"] == null)
    builder.WebHost.UseUrls("http://localhost:5151");
builder.Services.AddSoapCore();
builder.Services.AddSingleton(Store.Load(Path.Combine(System.AppContext.BaseDirectory, "seed.json")));
builder.Services.AddSingleton<IWordBookSoap, WordBookSoap>();
builder.Services.AddSingleton<IUtilsSoap, UtilsSoap>();

var app = builder.Build();
var encoder = new SoapEncoderOptions { MessageVersion = MessageVersion.Soap11 };
((IApplicationBuilder)app).UseSoapEndpoint<IWordBookSoap>("/WS_MobileWordBook.asmx", encoder, SoapSerializer.XmlSerializer);
((IApplicationBuilder)app).UseSoapEndpoint<IUtilsSoap>("/WS_MobileUtils.asmx", encoder, SoapSerializer.XmlSerializer);
app.Run();
