/*
 * Picks the cheapest car in a fixed three-car fleet that seats the party, and sets its rental
 * total for the date range.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LocadoraCarros.Model;

namespace LocadoraCarros.Service
{
    public class LocadoraService
    {
        private readonly List<Carro> carros = new List<Carro>
        {
            new Carro { Nome = "Strada", Capacidade = 2, ValorDiaria = 90 },
            new Carro { Nome = "EcoSport", Capacidade = 5, ValorDiaria = 150 },
            new Carro { Nome = "Spin", Capacidade = 7, ValorDiaria = 200 }
        };

        public Carro ObterCarroMaisEmConta(int qtdPessoas, DateTime dtInicial, DateTime dtFinal)
        {
            // A car seating exactly the party qualifies; First throws when no car fits.
            var carro = carros.Where(c => c.Capacidade >= qtdPessoas).OrderBy(c => c.ValorDiaria).First();
            // Both end days count, so 1 to 5 March is 4 + 1 = 5 days; the total is written onto
            // the fleet's own object.
            carro.Valor = carro.ValorDiaria * ((dtFinal - dtInicial).Days + 1);
            return carro;
        }
    }
}
