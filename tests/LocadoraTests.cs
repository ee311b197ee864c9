/*
 * Runs the console program on typed input and checks the printed text, then checks the service's
 * choice and price directly.
 */
using System;
using System.IO;
using LocadoraCarros.Service;
using Xunit;

namespace LocadoraCarros.Tests
{
    public class LocadoraTests
    {
        private static string Executar(string entrada)
        {
            var saida = new StringWriter();
            // Replaces the process-wide console streams, so the program reads entrada and writes
            // into saida.
            Console.SetIn(new StringReader(entrada));
            Console.SetOut(saida);

            // Entry points are static, hence the null target.
            typeof(LocadoraService).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });

            return saida.ToString();
        }

        [Fact]
        public void ProgramaMostraCarroMaisEmContaEValorDaReserva()
        {
            // Three people rule out Strada; EcoSport at 150 for 5 days gives 750.
            var saida = Executar("3\n01/03/2020\n05/03/2020\n");

            Assert.Contains("A melhor opção encontrada é a EcoSport no valor de R$ 750,00" + Environment.NewLine, saida);
        }

        [Theory]
        [InlineData("8\n", "Capacidade invalida!")]
        [InlineData("3\n31/02/2020\n05/03/2020\n", "Data invalida!")]
        [InlineData("3\n05/03/2020\n01/03/2020\n", "Data Final invalida!")]
        public void ProgramaRecusaEntradaInvalidaSemReserva(string entrada, string aviso)
        {
            var saida = Executar(entrada);

            Assert.Contains(aviso + Environment.NewLine, saida);
            Assert.DoesNotContain("melhor opção", saida);
        }

        [Fact]
        public void CapacidadeIgualAosPassageirosServeNaReservaDeUmDia()
        {
            var dia = new DateTime(2020, 3, 1);

            // Five seats for five people passes the >= filter, and the same start and end date
            // bills one day.
            var carro = new LocadoraService().ObterCarroMaisEmConta(5, dia, dia);

            Assert.Equal("EcoSport", carro.Nome);
            Assert.Equal(150m, carro.Valor);
        }
    }
}
