using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using Xunit;

// Las pruebas cambian Console y arrancan programas: una cada vez
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CS_Unidades.Tests
{
    // Arranca el programa compilado de una unidad, como lo haría un usuario
    public static class Programa
    {
        /// <summary>
        /// The caller owns the returned process. It must dispose it and drain the redirected
        /// streams.
        /// </summary>
        public static Process Iniciar(string nombre, string directorio = null)
        {
            ProcessStartInfo info = new ProcessStartInfo("dotnet")
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                StandardInputEncoding = new UTF8Encoding(false),
                StandardOutputEncoding = Encoding.UTF8,
                WorkingDirectory = directorio ?? AppContext.BaseDirectory
            };
            info.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, nombre + ".dll"));
            // Misma cultura en cualquier máquina: 10.5 y no 10,5
            info.Environment["LC_ALL"] = "C.UTF-8";
            return Process.Start(info);
        }

        // Da la entrada, espera el final y devuelve la salida, los errores y el código de salida
        public static (string Salida, string Errores, int Código) Ejecutar(string nombre, string entrada = "", string directorio = null)
        {
            using Process proceso = Iniciar(nombre, directorio);
            proceso.StandardInput.Write(entrada);
            // Closing stdin gives the program end of input once it has used up the given text.
            proceso.StandardInput.Close();
            // Both reads start before WaitForExit so the pipes keep draining. Waiting first could
            // stall a child that fills its output buffer.
            var salida = proceso.StandardOutput.ReadToEndAsync();
            var errores = proceso.StandardError.ReadToEndAsync();
            if (!proceso.WaitForExit(60000))
            {
                // Kill(true) also ends child processes, so nothing stays running after a timeout.
                proceso.Kill(true);
                Assert.Fail(nombre + " no ha terminado");
            }
            return (salida.Result.Replace("\r\n", "\n"), errores.Result, proceso.ExitCode);
        }

        // Lo que el código escribe en la consola mientras se ejecuta la acción
        public static string Consola(Action acción)
        {
            TextWriter anterior = Console.Out;
            StringWriter escritor = new StringWriter();
            Console.SetOut(escritor);
            // Console.Out is restored even if the action throws. That is why parallel tests are
            // disabled.
            try { acción(); }
            finally { Console.SetOut(anterior); }
            return escritor.ToString().Replace("\r\n", "\n");
        }
    }
}
