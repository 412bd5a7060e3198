// Stand-in for the product's licence and web service, which can't be had here. It listens on
// http://localhost:5087/, prints one line for each request, answers each ping with OK and always
// refuses the licence.
using System;
using System.Net;
using System.Text;

HttpListener listener = new HttpListener();
listener.Prefixes.Add("http://localhost:5087/");
listener.Start();
Console.WriteLine("Web service stand-in listening on http://localhost:5087/");
while (true)
{
    HttpListenerContext context = listener.GetContext();
    string machine = context.Request.QueryString["machine"];
    string answer;
    switch (context.Request.Url.AbsolutePath)
    {
        case "/licensed":
            Console.WriteLine($"licence asked for machine {machine}: refused");
            answer = "False";
            break;
        case "/ping":
            Console.WriteLine($"ping from machine {machine}, message \"{context.Request.QueryString["message"]}\"");
            answer = "OK";
            break;
        default:
            Console.WriteLine($"unknown request {context.Request.Url.PathAndQuery}");
            context.Response.StatusCode = 404;
            answer = "";
            break;
    }
    byte[] body = Encoding.UTF8.GetBytes(answer);
    context.Response.OutputStream.Write(body, 0, body.Length);
    context.Response.Close();
}
