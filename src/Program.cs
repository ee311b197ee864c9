/*
 * Reads a passenger count and a start and end date from the console, and turns the two dates into
 * DateTime values. It stops with a message if the count is above 7, a date cannot be built or the
 * end comes before the start. Otherwise it passes the count and both dates to
 * LocadoraService.ObterCarroMaisEmConta and prints the returned car's Nome and Valor.
 */
using System;

namespace LocadoraCarros
{
    class Program
    {
        public DateTime DataIn { get; set; }
        static void Main(string[] args)
        {
            Service.LocadoraService locService = new Service.LocadoraService();
            Console.WriteLine("Bem vindo, vamos ajuda-lo a escolher o carro mais em conta conforme sua necessidade");

            Console.WriteLine("Digite a capacidade de passageiros desejada de 1 a 7: ");
            // Only counts above 7 are turned away. Text that is not a whole number makes int.Parse
            // throw FormatException, which nothing here catches.
            var qtdPessoas = int.Parse(Console.ReadLine());
            if (qtdPessoas > 7) { Console.WriteLine("Capacidade invalida!"); return; }

            Console.WriteLine("Digite a data inicio da reserva (utilize o formato DD/MM/AAAA):");
            var dtIn = Console.ReadLine();
            // Input of the form dd/mm/yyyy splits into three parts, read as day, month and year.
            // Fewer than three parts makes the indexing below throw.
            string[] dtInSplit = dtIn.Split('/');

            int diaIn = Convert.ToInt32(dtInSplit[0]);
            int mesIn = Convert.ToInt32(dtInSplit[1]);
            int anoIn = Convert.ToInt32(dtInSplit[2]);

            if (diaIn > 31 || diaIn < 1) { Console.WriteLine("Dia invalido!"); }
            if (mesIn > 12 || mesIn < 1) { Console.WriteLine("Mes invalido!"); }
            if (anoIn < 1) { Console.WriteLine("Ano invalido!"); }

            Console.WriteLine("Digite a data Final da reserva: ");
            var dtFin = Console.ReadLine();
            string[] dtFinSplit = dtFin.Split('/');

            int diaFin = Convert.ToInt32(dtFinSplit[0]);
            int mesFin = Convert.ToInt32(dtFinSplit[1]);
            int anoFin = Convert.ToInt32(dtFinSplit[2]);

            if (diaFin > 31 || diaFin < 1) { Console.WriteLine("Dia invalido!"); }
            if (mesFin > 12 || mesFin < 1) { Console.WriteLine("Mes invalido!"); }
            if (anoFin < 1) { Console.WriteLine("Ano invalido!"); }

            // The range checks above only print a warning and carry on, so an out-of-range value
            // or an impossible date such as 31/02 still reaches this constructor and throws
            // ArgumentOutOfRangeException.
            // That exception is caught here, and the program ends without a reservation.
            DateTime DtInicial, DtFinal;
            try
            {
                DtInicial = new DateTime(anoIn, mesIn, diaIn);
                DtFinal = new DateTime(anoFin, mesFin, diaFin);
            }
            catch (ArgumentOutOfRangeException)
            {
                Console.WriteLine("Data invalida!");
                return;
            }
            // Equal dates pass, so a reservation that starts and ends on the same day is accepted.
            if (DtFinal < DtInicial) { Console.WriteLine("Data Final invalida!"); return; }

            var carro = locService.ObterCarroMaisEmConta(qtdPessoas, DtInicial, DtFinal);
            // Valor is printed as it is and ",00" is appended, so a value of 150 shows as R$
            // 150,00.
            Console.WriteLine("A melhor opção encontrada é a " + carro.Nome + " no valor de R$ " + carro.Valor.ToString() + ",00");
            Console.WriteLine("Pressione ENTER para sair...");
            Console.Read();
        }
    }
}
