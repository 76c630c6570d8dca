using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace DamasChinas
{
    /// <summary>
    /// One candidate move of piece fichaMov from cell posAnterior to cell posPosterior.
    /// </summary>
    public class Sucesor
    {
        public int numNodo;
        public int fichaMov; //Ficha "fichaMov" se mueve
        public int posAnterior; // De la casilla "posAnterior" 
        public int posPosterior; // A la casilla "posPosterior"

        /// <summary>
        /// Set by the search from fEstatica. The value 99999999 marks a finished MAX, and the node
        /// is then not expanded.
        /// </summary>
        public int Peso;
        
//determina si el movimiento consiste en un salto o no
        public int Salto; //1 si hubo salto, 0 en caso contrario

//profundidad: la profundidad actual del nodo, cada vez que el algoritmo calcula si un nodo es el mejor, este se falla si su valor de peso es mayor al anterior nodo. Pero si tiene el mismo valor de peso guarda el nodo que se encuentra en menor profundidad. Al final cuando se llama a recorrerTablero()(que guarda el nodo seleccionado por el algoritmo minmax y lo almacena) este se fija por si se encontraron nodos con el mismo peso escoja el de menor profundidad.
        public int profundidad;

        //Constructor nulo
        public Sucesor()
        {
            // -1 marks every field as unset.
            numNodo = -1;
            fichaMov = -1;
            posAnterior = -1;
            posPosterior = -1;
            Peso = -1;
            Salto = -1;
            profundidad = -1;
        }

        /// <summary>
        /// vE is stored as Peso.
        /// </summary>
        public Sucesor(int nN, int fM, int pA, int pP, int vE, int s, int prof)
        {
            numNodo = nN;
            fichaMov = fM;
            posAnterior = pA;
            posPosterior = pP;
            Peso = vE;
            Salto = s;
            // profundidad drops by one each ply, so a larger value means nearer the root, which
            // the search prefers in ties.
            profundidad = prof;
        }

    }
}
