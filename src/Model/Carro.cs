/*
 * Holds a car's name, seat count, daily rate and computed rental total.
 */
namespace LocadoraCarros.Model
{
    public class Carro
    {
        public string Nome { get; set; }
        public int Capacidade { get; set; }
        public decimal ValorDiaria { get; set; }
        public decimal Valor { get; set; }
    }
}
