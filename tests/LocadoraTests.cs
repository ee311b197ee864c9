using System;
using System.IO;
using LocadoraCarros.Service;
using Xunit;

namespace LocadoraCarros.Tests
{
    public class LocadoraTests
    {
        [Fact]
        public void ProgramaMostraCarroMaisEmContaEValorDaReserva()
        {
            var saida = new StringWriter();
            Console.SetIn(new StringReader("3\n01/03/2020\n05/03/2020\n"));
            Console.SetOut(saida);

            typeof(LocadoraService).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });

            Assert.Contains("A melhor opção encontrada é a EcoSport no valor de R$ 750,00" + Environment.NewLine, saida.ToString());
        }

        [Fact]
        public void CapacidadeIgualAosPassageirosServeNaReservaDeUmDia()
        {
            var dia = new DateTime(2020, 3, 1);

            var carro = new LocadoraService().ObterCarroMaisEmConta(5, dia, dia);

            Assert.Equal("EcoSport", carro.Nome);
            Assert.Equal(150m, carro.Valor);
        }
    }
}
