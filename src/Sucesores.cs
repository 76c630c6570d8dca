/*
 * Generates the moves one player's pieces can make on a tablero: single steps to empty neighbours,
 * single jumps over an occupied neighbour, and chains of further jumps found recursively. Each
 * candidate is tried by moving the piece on the shared board and then putting it back, so the
 * board ends as it started. Each move becomes a Sucesor tagged with this node's numNodo, and
 * crearLista gathers them into listaSucesores for one player.
 */
using System.Collections.Generic;

namespace DamasChinas
{
    public class Sucesores
    {
        /// <summary>
        /// Node id passed as the first argument of every Sucesor built here.
        /// </summary>
        public int numNodo;
        public List<Sucesor> listaSucesores;
        public tablero tab;
        public int numJug;
        public int jActual;
        public int profundidad;
        public ProfundidadYPeso padre;
        public int numHeu;
        public Sucesores(int nN, tablero mesa, int numjugador, int jAct,int prof,ProfundidadYPeso pyppadre,int numHeuristica)
        {
            tab = mesa;
            listaSucesores= new List<Sucesor>();
            numNodo = nN;
            numJug = numjugador;
            jActual = jAct;
            profundidad = prof;
            // Builds a new ProfundidadYPeso from pyppadre instead of keeping the caller's
            // reference.
            padre = new ProfundidadYPeso(pyppadre);
            numHeu = numHeuristica;
        }
        /// <summary>
        /// Rebuilds listaSucesores from scratch for player numjugador (1-based) from the moves of
        /// pieces 0 to 9, so that player needs at least ten fichas.
        /// </summary>
        public void crearLista(int numjugador)
        {
            listaSucesores.Clear();
            for (int i = 0; i < 10; i++)
            {
                listaSucesores.AddRange(posicionesValidas(i, numjugador));
            }
        }
       

        public List<Sucesor> posicionesValidas(int nficha,int njugador)/*Devuelve una lista con los movimientos posibles de la ficha número "nficha" del jugador número "njugador".*/
        {
            int v, v2, ant, actual;
            List<Sucesor> sucesores = new List<Sucesor>();
            // Origin square of the piece; it stays the recorded origin for every move found,
            // chained jumps included.
            actual = tab.jugadores[njugador - 1].fichas[nficha].numcasilla;
            // First pass: steps to each of the six neighbours that exists (-1 marks none) and is
            // empty; the sixth Sucesor argument is 0 for these.
            for (int i = 0; i < 6; i++)
            {
                v = Estaticos.Adyacentes[actual][i];
                if (v != -1)
                {
                    if (!tab.casillas[v].ocupado)
                    {
                        // The piece is moved onto v, the Sucesor is recorded, then every change is
                        // undone in reverse so tab is left as it was; mover reads Textura.Width,
                        // so the piece's texture must already be loaded.
                        ant = tab.jugadores[njugador - 1].fichas[nficha].numcasilla;
                        tab.casillas[ant].quitarFicha();
                        tab.jugadores[njugador - 1].fichas[nficha].cambiarCasilla(v);
                        tab.jugadores[njugador - 1].fichas[nficha].mover(Estaticos.Posicion[v]);
                        tab.casillas[v].colocarFicha(nficha, njugador);
                        sucesores.Add(new Sucesor(numNodo,  nficha,  actual,  v,  -1,  0, -1));
                        tab.casillas[v].quitarFicha();
                        tab.jugadores[njugador - 1].fichas[nficha].cambiarCasilla(ant);
                        tab.jugadores[njugador - 1].fichas[nficha].mover(Estaticos.Posicion[ant]);
                        tab.casillas[ant].colocarFicha(nficha, njugador);
                    }
                }

            }
            // Second pass: single jumps from actual over occupied neighbour v to v2, the next
            // square in the same direction i, when v2 exists and is empty; tagged 1.
            for (int i = 0; i < 6; i++)
            {
                v = Estaticos.Adyacentes[actual][i];
                if (v != -1)
                {
                    if (tab.casillas[v].ocupado)
                    {
                        v2 = Estaticos.Adyacentes[v][i];
                        if ((v2 != -1) && (!tab.casillas[v2].ocupado))
                        {
                            ant = tab.jugadores[njugador - 1].fichas[nficha].numcasilla;
                            tab.casillas[ant].quitarFicha();
                            tab.jugadores[njugador - 1].fichas[nficha].cambiarCasilla(v2);
                            tab.jugadores[njugador - 1].fichas[nficha].mover(Estaticos.Posicion[v2]);
                            tab.casillas[v2].colocarFicha(nficha, njugador);
                            sucesores.Add(new Sucesor(numNodo,nficha,actual,v2,-1,1,-1));
                            tab.casillas[v2].quitarFicha();
                            tab.jugadores[njugador - 1].fichas[nficha].cambiarCasilla(ant);
                            tab.jugadores[njugador - 1].fichas[nficha].mover(Estaticos.Posicion[ant]);
                            tab.casillas[ant].colocarFicha(nficha, njugador);
                        }
                    }
                }
            }

            // Third pass: from each landing square the second pass accepted, searches for further
            // jumps while the piece itself still sits on actual.
            for (int i = 0; i < 6; i++)
            {
                v = Estaticos.Adyacentes[actual][i];
                if (v != -1)
                {
                    if (tab.casillas[v].ocupado)
                    {
                        v2 = Estaticos.Adyacentes[v][i];
                        if (v2 != -1)
                        {
                            if (!tab.casillas[v2].ocupado)
                            {
                                // Passes i as the direction of arrival and 1 as the jump count so
                                // far.
                                sucesores.AddRange(posicionesValidas2(i, nficha, v2, njugador, 1));
                            }

                        }
                    }
                }
            }
            return sucesores;
        }

        
        public List<Sucesor> posicionesValidas2(int iant, int nficha, int ncas, int njugador, int salto)/*Devuelve una lista con los saltos encadenados posibles de la ficha número "nficha" del jugador número "njugador" desde la casilla "ncas".*/
        {
            int v, v2, ant, actual;
            List<Sucesor> sucesores2 = new List<Sucesor>();
            // Marks ncas as on the current jump path; the mark is cleared before returning, so it
            // only stops loops within one chain.
            tab.casillas[ncas].activarComprobado();
            actual = tab.jugadores[njugador - 1].fichas[nficha].numcasilla;
            for (int i = 0; i < 6; i++)
            {
                v = Estaticos.Adyacentes[ncas][i];
                // Skips direction (iant+3)%6: arriving by direction 1 excludes direction 4, and
                // arriving by 4 excludes 1.
                if ((v != -1)&&(i!=(iant+3)%6))
                {
                    if (tab.casillas[v].ocupado)
                    {
                        v2 = Estaticos.Adyacentes[v][i];
                        if ((v2 != -1) && (!tab.casillas[v2].ocupado))
                        {
                            ant = tab.jugadores[njugador - 1].fichas[nficha].numcasilla;
                            tab.casillas[actual].quitarFicha();
                            tab.jugadores[njugador - 1].fichas[nficha].cambiarCasilla(v2);
                            tab.jugadores[njugador - 1].fichas[nficha].mover(Estaticos.Posicion[v2]);
                            tab.casillas[v2].colocarFicha(nficha, njugador);
                            // The jump count grows by one per link, so the second jump of a chain
                            // is tagged 2; the recorded origin is still actual, not ncas.
                            sucesores2.Add(new Sucesor(numNodo, nficha, actual, v2, -1, salto + 1, -1));
                            tab.casillas[v2].quitarFicha();
                            tab.jugadores[njugador - 1].fichas[nficha].cambiarCasilla(ant);
                            tab.jugadores[njugador - 1].fichas[nficha].mover(Estaticos.Posicion[ant]);
                            tab.casillas[actual].colocarFicha(nficha, njugador);
                        }
                    }

                }

            }
            for (int i = 0; i < 6; i++)
            {
                v = Estaticos.Adyacentes[ncas][i];
                if ((v != -1) && (i != (iant + 3) % 6))
                {
                    if (tab.casillas[v].ocupado)
                    {
                        v2 = Estaticos.Adyacentes[v][i];
                        // Recursion only enters landing squares not already marked on the path, so
                        // each level adds a new square and the depth is bounded by the board size.
                        if ((v2 != -1)&&(!tab.casillas[v2].ocupado)&&(!tab.casillas[v2].obtenerComprobacion()))
                        {
                            sucesores2.AddRange((posicionesValidas2(i, nficha, v2, njugador, salto + 1)));
                        }

                    }
                }
            }
            tab.casillas[ncas].desactivarComprobado();
            return sucesores2;
        }
    }
}
