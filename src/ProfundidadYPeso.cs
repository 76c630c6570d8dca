using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace DamasChinas
{
    /// <summary>
    /// Result carried up the search: the score and the depth at which it was reached.
    /// </summary>
    public class ProfundidadYPeso
    {
        public int profundidad;   //profundidad en la cual el movimiento de la ficha es la mejor
        public int peso;	//peso de las fichas sacado de la funcion estatica o heuristica

        //Constructor copia
        public ProfundidadYPeso(ProfundidadYPeso pyp)
        {
            // Copies both ints, so later changes to either object do not affect the other.
            profundidad = pyp.profundidad;
            peso = pyp.peso;
        }

        //Constructor por parametros
        public ProfundidadYPeso(int pe, int prof)
        {
            // The parameter order is (peso, profundidad), the reverse of the field order.
            peso = pe;
            profundidad = prof;
        }

    }
}
