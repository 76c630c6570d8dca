/*
 * Holds one player's ten pieces, the ten destination squares they must reach and per-game
 * counters, and estimates how far the pieces still are from those squares. The constructor picks
 * piece ids and destination squares from the player number. calcularDistanciaTotal compares each
 * piece's current square with those destinations through the shared Estaticos.Distancia table.
 * Update passes the window rectangle on to every piece each frame.
 */
namespace DamasChinas
{
    using Microsoft.Xna.Framework;
    using Microsoft.Xna.Framework.Graphics;

    public class Jugador
    {
        /// <summary>
        /// The player's ten pieces. They are filled only for player numbers 1 to 6; otherwise every
        /// entry stays null.
        /// </summary>
        public ficha[] fichas;
        
        /// <summary>
        /// Board squares that count as this player's destination: ten consecutive numbers starting
        /// at puntoCentral, all distinct.
        /// </summary>
        public int[] colocada;
        
        public bool[] boolColocada;
        
        public int movimientos;
        
        public int combomax;
        
        /// <summary>
        /// Number of pieces on destination squares, as set by callers. calcularDistanciaTotal
        /// divides by 10 minus this value but never changes it.
        /// </summary>
        public int colocadas;
        
        /// <summary>
        /// Estimated remaining distance. It stays at 120 until calcularDistanciaTotal first
        /// overwrites it.
        /// </summary>
        public int distanciaTotal;
        
        /// <summary>
        /// Always equal to colocada[0], the lowest destination square.
        /// </summary>
        public int puntoCentral;
        
        /// <summary>
        /// Both this and ultimaCasilla start at -1, a value outside the 0 to 9 index range of
        /// fichas and not held by any entry of colocada.
        /// </summary>
        public int ultimaFicha;
        
        public int ultimaCasilla;
        
        public Texture2D fichaT;

        public Texture2D fichaI;

        public Jugador(int numjugador)
        {
            // All counters start from zero except distanciaTotal, which starts at a fixed 120
            // rather than a computed value.
            this.ultimaFicha = -1;
            this.ultimaCasilla = -1;
            this.movimientos = 0;
            this.combomax = 0;
            this.colocadas = 0;
            this.distanciaTotal = 120;
            this.colocada = new int[10];
            this.boolColocada = new bool[10];
            this.fichas = new ficha[10];
            // Player n gets piece ids 10(n-1) to 10(n-1)+9 and destinations starting at 10*((n+2)
            // mod 6). For example, player 1 aims at 30-39, player 4 at 0-9 and player 6 at 20-29,
            // so each player's destination is three players further round.
            switch (numjugador)
            {
                case 1:
                    this.puntoCentral = 30;
                    this.fichas[0] = new ficha(0);
                    this.fichas[1] = new ficha(1);
                    this.fichas[2] = new ficha(2);
                    this.fichas[3] = new ficha(3);
                    this.fichas[4] = new ficha(4);
                    this.fichas[5] = new ficha(5);
                    this.fichas[6] = new ficha(6);
                    this.fichas[7] = new ficha(7);
                    this.fichas[8] = new ficha(8);
                    this.fichas[9] = new ficha(9);
                    this.colocada[0] = 30;
                    this.colocada[1] = 31;
                    this.colocada[2] = 32;
                    this.colocada[3] = 33;
                    this.colocada[4] = 34;
                    this.colocada[5] = 35;
                    this.colocada[6] = 36;
                    this.colocada[7] = 37;
                    this.colocada[8] = 38;
                    this.colocada[9] = 39;
                    break;
                case 2:
                    this.puntoCentral = 40;
                    this.fichas[0] = new ficha(10);
                    this.fichas[1] = new ficha(11);
                    this.fichas[2] = new ficha(12);
                    this.fichas[3] = new ficha(13);
                    this.fichas[4] = new ficha(14);
                    this.fichas[5] = new ficha(15);
                    this.fichas[6] = new ficha(16);
                    this.fichas[7] = new ficha(17);
                    this.fichas[8] = new ficha(18);
                    this.fichas[9] = new ficha(19);
                    this.colocada[0] = 40;
                    this.colocada[1] = 41;
                    this.colocada[2] = 42;
                    this.colocada[3] = 43;
                    this.colocada[4] = 44;
                    this.colocada[5] = 45;
                    this.colocada[6] = 46;
                    this.colocada[7] = 47;
                    this.colocada[8] = 48;
                    this.colocada[9] = 49;
                    break;
                case 3:
                    this.puntoCentral = 50;
                    this.fichas[0] = new ficha(20);
                    this.fichas[1] = new ficha(21);
                    this.fichas[2] = new ficha(22);
                    this.fichas[3] = new ficha(23);
                    this.fichas[4] = new ficha(24);
                    this.fichas[5] = new ficha(25);
                    this.fichas[6] = new ficha(26);
                    this.fichas[7] = new ficha(27);
                    this.fichas[8] = new ficha(28);
                    this.fichas[9] = new ficha(29);
                    this.colocada[0] = 50;
                    this.colocada[1] = 51;
                    this.colocada[2] = 52;
                    this.colocada[3] = 53;
                    this.colocada[4] = 54;
                    this.colocada[5] = 55;
                    this.colocada[6] = 56;
                    this.colocada[7] = 57;
                    this.colocada[8] = 58;
                    this.colocada[9] = 59;
                    break;
                case 4:
                    this.puntoCentral = 0;
                    this.fichas[0] = new ficha(30);
                    this.fichas[1] = new ficha(31);
                    this.fichas[2] = new ficha(32);
                    this.fichas[3] = new ficha(33);
                    this.fichas[4] = new ficha(34);
                    this.fichas[5] = new ficha(35);
                    this.fichas[6] = new ficha(36);
                    this.fichas[7] = new ficha(37);
                    this.fichas[8] = new ficha(38);
                    this.fichas[9] = new ficha(39);
                    this.colocada[0] = 0;
                    this.colocada[1] = 1;
                    this.colocada[2] = 2;
                    this.colocada[3] = 3;
                    this.colocada[4] = 4;
                    this.colocada[5] = 5;
                    this.colocada[6] = 6;
                    this.colocada[7] = 7;
                    this.colocada[8] = 8;
                    this.colocada[9] = 9;
                    break;
                case 5:
                    this.puntoCentral = 10;
                    this.fichas[0] = new ficha(40);
                    this.fichas[1] = new ficha(41);
                    this.fichas[2] = new ficha(42);
                    this.fichas[3] = new ficha(43);
                    this.fichas[4] = new ficha(44);
                    this.fichas[5] = new ficha(45);
                    this.fichas[6] = new ficha(46);
                    this.fichas[7] = new ficha(47);
                    this.fichas[8] = new ficha(48);
                    this.fichas[9] = new ficha(49);
                    this.colocada[0] = 10;
                    this.colocada[1] = 11;
                    this.colocada[2] = 12;
                    this.colocada[3] = 13;
                    this.colocada[4] = 14;
                    this.colocada[5] = 15;
                    this.colocada[6] = 16;
                    this.colocada[7] = 17;
                    this.colocada[8] = 18;
                    this.colocada[9] = 19;
                    break;
                case 6:
                    this.puntoCentral = 20;
                    this.fichas[0] = new ficha(50);
                    this.fichas[1] = new ficha(51);
                    this.fichas[2] = new ficha(52);
                    this.fichas[3] = new ficha(53);
                    this.fichas[4] = new ficha(54);
                    this.fichas[5] = new ficha(55);
                    this.fichas[6] = new ficha(56);
                    this.fichas[7] = new ficha(57);
                    this.fichas[8] = new ficha(58);
                    this.fichas[9] = new ficha(59);
                    this.colocada[0] = 20;
                    this.colocada[1] = 21;
                    this.colocada[2] = 22;
                    this.colocada[3] = 23;
                    this.colocada[4] = 24;
                    this.colocada[5] = 25;
                    this.colocada[6] = 26;
                    this.colocada[7] = 27;
                    this.colocada[8] = 28;
                    this.colocada[9] = 29;
                    break;
                // Any other number leaves fichas null, colocada all zero and puntoCentral 0, so
                // Update and calcularDistanciaTotal need a player number from 1 to 6.
                default:
                    break;
            }
        }

        /// <summary>
        /// Recomputes distanciaTotal as a sum over the pieces not yet on a destination square: for
        /// each one, its table distance to each still-free destination, averaged. Pieces already
        /// home add nothing.
        /// </summary>
        public void calcularDistanciaTotal()
        {
            bool[] fichaColocada = new bool[10];
            bool[] destinoOcupado = new bool[10];
            this.distanciaTotal = 0;
            // The first pass marks each piece that sits on some destination and each destination
            // some piece occupies. Because colocada values are distinct, a piece matches at most
            // one destination.
            for (int i = 0; i < 10; i++)
            {
                fichaColocada[i] = false;
                for (int j = 0; j < 10; j++)
                {
                    if (this.fichas[i].numcasilla == this.colocada[j])
                    {
                        fichaColocada[i] = true;
                        destinoOcupado[j] = true;
                    }
                }
            }
            // The second pass only visits pieces left unmarked, so a fully placed player ends with
            // distanciaTotal 0.
            for (int k = 0; k < 10; k++)
            {
                if (!fichaColocada[k])
                {
                    int distanciaFicha = 0;
                    for (int l = 0; l < 10; l++)
                    {
                        // Only free destinations are summed, so a piece is not pulled towards
                        // squares that are already filled.
                        if (!destinoOcupado[l])
                        {
                            distanciaFicha = distanciaFicha + Estaticos.Distancia[this.fichas[k].numcasilla][this.colocada[l]];
                        }
                    }
                    // This uses integer division by the free-destination count taken from
                    // colocadas. For example, with colocadas 7 and distances 4, 5 and 7 to the
                    // three free squares, the sum 16 becomes 5. It is the real average only while
                    // colocadas equals the number of occupied destinations found above.
                    distanciaFicha = distanciaFicha / (10 - this.colocadas);
                    this.distanciaTotal = this.distanciaTotal + distanciaFicha;
                }
            }
        }

        /// <summary>
        /// Forwards the same window bounds to all ten pieces in index order. Every entry of fichas
        /// must be non-null.
        /// </summary>
        public void Update(Rectangle window)
        {
            for (int i = 0; i < 10; i++)
            {
                this.fichas[i].Update(window);
            }
        }
    }
}
