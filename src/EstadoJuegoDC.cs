/*
 * Runs one Chinese checkers match for two to six players. Turns cycle from player 1 onward, and
 * each turn is either a human mouse drag or the move a MiniMax search picks for a CPU seat. Update
 * runs each frame: it polls the restart, menu, exit and step buttons, then hands the turn to
 * leerRaton for humans or to the inline CPU branch. Both paths then apply the same bookkeeping of
 * target-cell counts, move counts, winner ranking and turn change. Human drops are checked by
 * posicionValida, which searches back from the drop cell toward the piece's cell with the
 * recursive posicionValida2, the two sharing comboMaxNuevo. Draw renders the board, per-player
 * statistics, last-move markers and pieces, and finishes the CPU timing started in Update.
 */
#region Using Statements
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
#endregion

namespace DamasChinas
{
    /// <summary>
    /// Se encarga de la lógica del juego mediante métodos y creando un mundo con posiciones x e y
    /// Estado de juego principal donde estamos jugando a damas chinas de 2, 3, 4, 5 o 6 jugadores con un máximo de 2 cpus
    /// </summary>
    public class EstadoJuegoDC : IEstadosDeJuego
    {
        /// <summary>
        /// Seconds-within-the-hour stamps taken before a CPU search in Update and after it in Draw;
        /// ActivarContador tells Draw that a fresh measurement is pending.
        /// </summary>
        private float TiempoEnMoverCPUIni;
        private float TiempoEnMoverCPUFin;
        private bool ActivarContador;
        private Texture2D Tablero;
        private Texture2D[] ColorJ;
        private Texture2D[] Medalla;
        private Texture2D Reiniciar;
        private Texture2D ReiniciarPS;
        private Texture2D PasoSiguiente;
        private Texture2D PasoSiguienteI;
        private BoundingBox BReiniciar;
        private Texture2D Menu;
        private Texture2D MenuPS;
        private BoundingBox BMenu;
        private Texture2D Salir;
        private Texture2D SalirPS;
        private BoundingBox BSalir;
        private BoundingSphere BPasoSiguiente;
        private Vector2 posBPasoAPaso;
        private SpriteFont texto;
        private SpriteFont texto2;
        private SpriteFont texto3;
        /// <summary>
        /// PasoAPaso turns step mode on; CheckPasoActivo is set while the step button is pressed
        /// and becomes PasoActivo on release, which lets one CPU move run before the flag is
        /// cleared again.
        /// </summary>
        private bool PasoAPaso;
        private bool PasoActivo;
        private bool CheckPasoActivo;
        public tablero mesa;
        public int numjugadores;
        public int numganadores;
        public bool[] ganadores;
        /// <summary>
        /// Zero-based finishing place per player, used directly as the index into the five medal
        /// textures.
        /// </summary>
        public int[] posGanador;
        public bool partidaFinalizada;
        /// <summary>
        /// Maps a zero-based player index to the board seat (0 to 5) it plays from, as chosen by
        /// jugadorValido; the seat also selects the colour and piece textures.
        /// </summary>
        public int[] ordenColor;
        /// <summary>
        /// Indexed by player number minus one in Update and Draw; the constructor reads six
        /// entries.
        /// </summary>
        public bool[] CPUActivo;
        private int numCPUactivo;
        public float[] TiempoCalculo;
        public float[] TiempoCalculoTotal;
        public float[] TiempoCalculoTotalFinal;
        /// <summary>
        /// comboMaxNuevo is reset at each validation and incremented once per jump on the accepted
        /// path, so it ends equal to the number of jumps in that move.
        /// </summary>
        private int comboMaxAnt;
        private int comboMaxNuevo;
        private Sucesores Actual;
        public MiniMax minimax;
        public int nivelProfundidad;
        public int numHeuristica;
        public static MouseState EstadoRaton;
        public static KeyboardState EstadoTeclado;
        private bool fichaSelec = false;
        /// <summary>
        /// Index 0 to 9 of the piece being dragged, or -1 when no piece is held.
        /// </summary>
        private int numficha = -1;
        /// <summary>
        /// One-based current player. jActAnt holds the player whose turn ended last and stays -1
        /// until the first turn change, which Draw uses to know a timing slot exists.
        /// </summary>
        public int jAct = -1;
        public int jActAnt = -1;
        public int numNodo = 0;

        //El estado de ganador indica que el jugador ha llegado a la meta y es ganador
        //jugadores de 1 - 6
        //Numero de jugadores de 2 - 6
        //Numero de cpus de 0 - 2
        //Los jugadores llegan en un orden de victoria
        //PasoAPaso es false por defecto y se activa con el último argumento
        public EstadoJuegoDC(int njugadores, bool[] esCPU, int nprof, int numh, bool pap)
        {
            int j = 0;
            posBPasoAPaso = new Vector2(629f, 529f);
            ColorJ = new Texture2D[6];
            Medalla = new Texture2D[5];
            numjugadores = njugadores;
            numganadores = 0;
            partidaFinalizada = false;
            nivelProfundidad = nprof;
            numHeuristica = numh;
            PasoAPaso = pap;
            ganadores = new bool[njugadores];
            posGanador = new int[njugadores];
            ordenColor = new int[njugadores];
            mesa = new tablero(numjugadores);
            TiempoCalculo = new float[numjugadores];
            TiempoCalculoTotal = new float[numjugadores];
            TiempoCalculoTotalFinal = new float[numjugadores];
            CPUActivo = esCPU;
            numCPUactivo = 0;
            // esCPU must hold six entries, since all six are read whatever njugadores is.
            for (int i = 0; i < 6; i++)
                if (CPUActivo[i])
                    ++numCPUactivo;
            jAct = 1; // jUGADOR 1 EMPIEZA
            // Seats are assigned in ascending order, so with three players ordenColor becomes {0,
            // 2, 4} and player 2 plays from seat 2.
            for (int i = 0; i < 6; i++)
                if (jugadorValido(i, numjugadores))
                {
                    ordenColor[j] = i;
                    j++;
                }
            Game1.ColorFondo = Color.White;
        }
        // Estados de los botones
        private bool SelecReiniciar = false;
        private bool SelecMenu = false;
        private bool SelecSalir = false;
        private bool SelecPasoAPaso = false;
        //Colisiones para los botones
        public Boolean detectarColisionReiniciar()
        {
            // The point is built at z = 0 to match the zero-depth boxes set in
            // LoadGraphicsContent, so the test depends only on the cursor's screen X and Y.
            return (BReiniciar.Contains(new Vector3(Game1.EstadoRaton.X, Game1.EstadoRaton.Y, 0)) ==
                (ContainmentType.Contains));
        }
        public Boolean detectarColisionMenu()
        {
            return (BMenu.Contains(new Vector3(Game1.EstadoRaton.X, Game1.EstadoRaton.Y, 0)) ==
                (ContainmentType.Contains));
        }
        public Boolean detectarColisionSalir()
        {
            return (BSalir.Contains(new Vector3(Game1.EstadoRaton.X, Game1.EstadoRaton.Y, 0)) ==
                (ContainmentType.Contains));
        }
        public bool detectarColisionPasoSiguiente()
        {
            // The step button is a sphere of radius 39 around posBPasoAPaso, so its hit area is a
            // circle on screen.
            return (BPasoSiguiente.Contains(new Vector3(Game1.EstadoRaton.X, Game1.EstadoRaton.Y, 0)) ==
                    (ContainmentType.Contains));
        }
        //Método que detecta el clic del ráton y la selección de las fichas
        //Detecta la pulsación y comprueba la posición válida para completar el movimiento
        private void leerRaton()
        {
            // A drag spans several frames: a press selects a piece through detectarColision, and
            // the first frame with the button released while a piece is selected performs the
            // drop.
            int ncasact, ncasmov;
            bool posVal = false;
            //comprobación de fin de partida
            if (numganadores != numjugadores - 1)
            {
                // This branch is reached only while at least two players have not won; a player
                // who already filled the target just passes the turn.
                if (ganador(jAct - 1))
                    cambiarJugador();
                else
                {
                    if (Game1.EstadoRaton.LeftButton == ButtonState.Pressed)
                        detectarColision();
                    if ((Game1.EstadoRaton.LeftButton == ButtonState.Released) && fichaSelec)
                    {
                        if (numficha != -1)
                        {
                            // The piece's cell is emptied before cercano and posicionValida run,
                            // so the source counts as free. cercano can return it, and the
                            // one-step test, which needs a free neighbour, can match the piece's
                            // own cell.
                            ncasact = mesa.jugadores[jAct - 1].fichas[numficha].numcasilla;
                            mesa.casillas[ncasact].quitarFicha();
                            Vector2 posraton = new Vector2(Mouse.GetState().X, Mouse.GetState().Y);
                            ncasmov = cercano(posraton);
                            // A drop with no nearby free cell or an illegal path sends the piece
                            // back to ncasact; in both cases it is placed on a cell again and
                            // moved to that cell's screen position below.
                            if (ncasmov != -1 && ncasmov != -1 && posicionValida(ncasmov, numficha, jAct))
                                posVal = true;
                            else posVal = false;
                            if (!posVal)
                                mesa.jugadores[jAct - 1].fichas[numficha].cambiarCasilla(ncasact);
                            else
                            {
                                mesa.jugadores[jAct - 1].fichas[numficha].cambiarCasilla(ncasmov);
                            }
                            mesa.jugadores[jAct - 1].fichas[numficha].mover(Estaticos.Posicion[mesa.jugadores[jAct - 1].fichas[numficha].numcasilla]);
                            mesa.casillas[mesa.jugadores[jAct - 1].fichas[numficha].numcasilla].colocarFicha(numficha, jAct);
                            mesa.jugadores[jAct - 1].fichas[numficha].deseleccionar();
                            fichaSelec = false;
                            //Registramos posiciones anteriores
                            if (ncasmov != -1 && ncasact != ncasmov && posVal)
                            {
                                // Only a real move, valid and to a different cell, updates the
                                // markers and counters and ends the turn; a rejected drop lets the
                                // same player try again.
                                mesa.jugadores[jAct - 1].ultimaCasilla = ncasact;
                                // colocada holds the player's ten target cells. Leaving one
                                // decrements colocadas and entering one increments it, so a move
                                // between two target cells leaves the count unchanged.
                                mesa.jugadores[jAct - 1].ultimaFicha = numficha;
                                //llenado array de color de fichas en su sitio inicial
                                for (int i = 0; i < 10; i++)
                                    if (ncasact == mesa.jugadores[jAct - 1].colocada[i])
                                    {
                                        mesa.jugadores[jAct - 1].colocadas--;
                                        mesa.jugadores[jAct - 1].boolColocada[i] = false;
                                    }
                                    else if (mesa.jugadores[jAct - 1].fichas[numficha].numcasilla == mesa.jugadores[jAct - 1].colocada[i])
                                    {
                                        mesa.jugadores[jAct - 1].colocadas++;
                                        mesa.jugadores[jAct - 1].boolColocada[i] = true;
                                    }
                                //Almacenamos numero movimientos
                                mesa.jugadores[jAct - 1].movimientos++;
                                //Comprobar si ha ganado
                                if (!ganadores[jAct - 1] && ganador(jAct - 1))
                                {
                                    // The ganadores check keeps a player from being ranked twice;
                                    // the first winner gets place 0, the next place 1, and so on.
                                    ganadores[jAct - 1] = true;
                                    posGanador[jAct - 1] = numganadores;
                                    numganadores++;
                                }
                                mesa.jugadores[jAct - 1].calcularDistanciaTotal();
                                cambiarJugador();
                            }
                            // Clearing numficha stops Draw from drawing this piece a second time
                            // on top of the others.
                            numficha = -1;
                        }
                    }
                    // Clearing this on human turns drops any step click made meanwhile, so it
                    // cannot start a CPU move later.
                    PasoActivo = false; // Nadie ha activado el paso a paso
                }
            }
            else partidaFinalizada = true;
        }
        //Añadir una salida de la ventana
        private void leerTeclado()
        {
            // Escape is polled only on human turns, because Update calls this only then.
            Game1.EstadoTeclado = Keyboard.GetState();
            Keys[] pressedKeys = Game1.EstadoTeclado.GetPressedKeys();
            foreach (Keys key in pressedKeys)
            {
                if (key == Keys.Escape)
                    ManejadorDeEstados.Juego.Exit();
            }
        }
        public void detectarColision()
        {
            int i;
            // Runs only when nothing is selected. The point-sized box at the cursor selects the
            // first of the current player's ten pieces whose sphere touches it, and the piece
            // stays selected until release.
            if (!fichaSelec)
                for (i = 0; i < 10 && !fichaSelec; i++)
                    if (mesa.jugadores[jAct - 1].fichas[i].fEsfera.Intersects(new BoundingBox(new Vector3(Game1.EstadoRaton.X, Game1.EstadoRaton.Y, 0), new Vector3(Game1.EstadoRaton.X, Game1.EstadoRaton.Y, 0))))
                    {
                        mesa.jugadores[jAct - 1].fichas[i].seleccionar();
                        fichaSelec = true;
                        numficha = i;
                    }
        }
        public int cercano(Vector2 posraton) //devuelve la casilla más cercana a la ficha
        {
            // Scans cells in index order and stops at the first free cell within 15 units of the
            // cursor, returning that cell, or -1 when no free cell is that close.
            int cas = -1;
            double minim;
            double dis;
            minim = 10000;
            //Si el raton está muy lejos no devolvemos ninguna casilla
            for (int i = 0; (i < mesa.casillas.Length && cas == -1); i++)
                if (!mesa.casillas[i].ocupado)
                {
                    dis = distancia(posraton, Estaticos.Posicion[i]); // las posiciones están en un array
                    if (dis < 15) // Control de distancia máxima de clic
                    {
                        if (dis < minim)
                        {
                            minim = dis;
                            cas = i;
                        }
                    }
                }
            return cas;
        }
        public double distancia(Vector2 a, Vector2 b) //Distancia entrepuntos
        {
            // Euclidean distance, e.g. from (0, 0) to (3, 4) gives 5.
            return Math.Sqrt(Math.Pow(b.X - a.X, 2) + Math.Pow(b.Y - a.Y, 2));
        }
        public void cambiarJugador()
        {
            // Cycles 1 to numjugadores, e.g. with three players 3 goes back to 1; winners are not
            // skipped here but when their next turn starts.
            jActAnt = jAct;
            if (jAct < numjugadores)
                jAct++;
            else
                jAct = 1;
        }
        /// <summary>
        /// i is zero-based. A player has ten pieces, so colocadas reaching 10 means every piece
        /// sits on a target cell.
        /// </summary>
        public bool ganador(int i)
        {
            if (mesa.jugadores[i].colocadas == 10)
                return true;
            return false;
        }
        public bool posicionValida(int ncasilla, int nficha, int njugador) //Boolean devolver
        {
            // Searches back from the target cell toward the piece's current cell, trying a single
            // step, then a single jump, then a jump chain. combomax keeps the larger value, so a
            // rejected drop, which leaves comboMaxNuevo at 0, keeps the old record.
            bool posCor = false;
            comboMaxAnt = mesa.jugadores[njugador - 1].combomax;
            comboMaxNuevo = 0;
            //Comprobaciones de casilla libre adyacente (check)	
            for (int i = 0, j; (i < 6 && !posCor); i++)
            {
                // Adyacentes[c][i] is the neighbour of cell c in direction index i, or -1 at the
                // board edge; a step is accepted when some free neighbour of the target is the
                // piece's own emptied cell.
                j = Estaticos.Adyacentes[ncasilla][i];
                if (j != -1)
                    if (!mesa.casillas[j].ocupado)
                        if (mesa.jugadores[njugador - 1].fichas[nficha].numcasilla == j)
                            if (j != -1)
                                posCor = true;
            }
            //Comprobación de los pases inmediatos (check)
            for (int i = 0,j,k; (i < 6 && !posCor); i++)
            {
                j = Estaticos.Adyacentes[ncasilla][i];
                if (j != -1 && mesa.casillas[j].ocupado)
                {
                    // For an occupied neighbour j, k is the next cell in the same direction i; if
                    // k is the piece's cell, the piece jumps from k over j into the target and
                    // comboMaxNuevo becomes 1.
                    k = Estaticos.Adyacentes[j][i];
                    if (k != -1 && mesa.jugadores[njugador - 1].fichas[nficha].numcasilla == mesa.casillas[k].numcasilla)
                    {
                        comboMaxNuevo++;
                        posCor = true;
                    }
                }
            }
            //Comprobación de saltos compuestos (check)
            for (int i = 0,j,k; (i < 6 && !posCor); i++)
            {
                j = Estaticos.Adyacentes[ncasilla][i];
                if (j != -1 && mesa.casillas[j].ocupado)
                {
                    k = Estaticos.Adyacentes[j][i];
                    // An empty k can be the landing cell of an earlier jump, so posicionValida2
                    // continues from k; each level that succeeds adds one, so a two-jump chain
                    // leaves comboMaxNuevo at 2.
                    if (k != -1 && !mesa.casillas[k].ocupado)
                        if (posicionValida2(i, k, nficha, njugador))
                        {
                            comboMaxNuevo++;
                            posCor = true;
                        }
                }
            }
            mesa.jugadores[njugador - 1].combomax = Math.Max(comboMaxNuevo, comboMaxAnt);
            return posCor;
        }
        public bool posicionValida2(int iant, int ncas, int nficha, int njugador) //Boolean devolver
        {
            bool posCor = false;
            // Marks ncas as visited on the current path so the recursion cannot return to a
            // landing cell and circle a ring of pieces forever; the mark is cleared at the end so
            // later searches start fresh.
            mesa.casillas[ncas].activarComprobado();
            for (int i = 0,j,k; (i < 6 && !posCor); i++)
            {
                j = Estaticos.Adyacentes[ncas][i];
                // Direction (iant + 3) % 6 is skipped, e.g. direction 4 when the previous hop used
                // direction 1.
                if (j != -1 && i != (iant + 3) % 6)
                    if (mesa.casillas[j].ocupado)
                    {
                        // First looks for a jump that starts at the piece's own cell, which closes
                        // the chain.
                        k = Estaticos.Adyacentes[j][i];
                        if ( k != -1 &&mesa.jugadores[njugador - 1].fichas[nficha].numcasilla == mesa.casillas[k].numcasilla)
                        {
                            comboMaxNuevo++;
                            posCor = true;
                        }
                    }
            }
            // Otherwise tries each empty, unvisited landing cell beyond an occupied neighbour and
            // recurses depth-first, stopping at the first chain that reaches the piece.
            for (int i = 0, j, k; (i < 6 && !posCor); i++)
            {
                j = Estaticos.Adyacentes[ncas][i];
                if (j != -1 && i != (iant + 3) % 6)
                    if (mesa.casillas[j].ocupado)
                    {
                        k = Estaticos.Adyacentes[j][i];
                        if (k != -1 &&
                            (!mesa.casillas[k].ocupado && !mesa.casillas[k].obtenerComprobacion()) &&
                            posicionValida2(i, k, nficha, njugador))
                        {
                            comboMaxNuevo++;
                            posCor = true;
                        }
                    }
            }
            mesa.casillas[ncas].desactivarComprobado();
            return posCor;
        }
        public static bool jugadorValido(int jug, int njug)
        {
            bool jugval = false;
            //COmprueba si es válido jugar en una posición inicial
            //Las posiciones son iniciales además de las opuestas a la posición que se elija
            switch (njug)
            {
                case 2:
                    if (jug == 0 || jug == 3) jugval = true;
                    break;
                case 3:
                    if (jug == 0 || jug == 2 || jug == 4) jugval = true;
                    break;
                case 4:
                    if (jug == 0 || jug == 1 || jug == 3 || jug == 4) jugval = true;
                    break;
                case 5:
                    if (jug != 5) jugval = true;
                    break;
                case 6:
                    jugval = true;
                    break;
            }
            return jugval;
        }
        public void LoadGraphicsContent(ContentManager content)
        {
            texto = content.Load<SpriteFont>("Content\\texto");
            texto2 = content.Load<SpriteFont>("Content\\texto2");
            texto3 = content.Load<SpriteFont>("Content\\texto3");
            Reiniciar = content.Load<Texture2D>("Content\\Reiniciar");
            Menu = content.Load<Texture2D>("Content\\Menu");
            Salir = content.Load<Texture2D>("Content\\Salir");
            PasoSiguiente = content.Load<Texture2D>("Content\\PasoSiguiente");
            ReiniciarPS = content.Load<Texture2D>("Content\\ReiniciarPS");
            MenuPS = content.Load<Texture2D>("Content\\MenuPS");
            SalirPS = content.Load<Texture2D>("Content\\SalirPS");
            PasoSiguienteI = content.Load<Texture2D>("Content\\PasoSiguienteI");
            Tablero = content.Load<Texture2D>("Content\\Tablero");
            // Button hit areas are in screen pixels; each box runs from its left edge to x = 800
            // and is flat at z = 0.
            BReiniciar = new BoundingBox(new Vector3(610, 0, 0), new Vector3(800, 34, 0));
            BMenu = new BoundingBox(new Vector3(623, 37, 0), new Vector3(800, 68, 0));
            BSalir = new BoundingBox(new Vector3(634, 70, 0), new Vector3(800, 102, 0));
            BPasoSiguiente = new BoundingSphere(new Vector3(posBPasoAPaso.X, posBPasoAPaso.Y, 0), 39);
            // Swatches are loaded for all six seats because ordenColor can name any of them. Five
            // medals are enough because six players finish with five ranked.
            for (int i = 0; i < 6; i++)
                ColorJ[i] = content.Load<Texture2D>("Content\\ColorJ" + (i + 1));
            for (int i = 0; i < 5; i++)
                Medalla[i] = content.Load<Texture2D>("Content\\Medalla" + (i + 1));
            // Piece textures follow the seat: the player in seat 2 gets ficha3, ficha3T for the
            // vacated-cell marker and ficha3I for the last moved piece.
            for (int i = 0; i < numjugadores; i++)
            {
                mesa.jugadores[i].fichaT = content.Load<Texture2D>("Content\\ficha" + (ordenColor[i] + 1) + "T");
                mesa.jugadores[i].fichaI = content.Load<Texture2D>("Content\\ficha" + (ordenColor[i] + 1) + "I");
                for (int j = 0; j < 10; j++)
                    mesa.jugadores[i].fichas[j].Textura = content.Load<Texture2D>("Content\\ficha" + (ordenColor[i] + 1));
            }
        }
        public float calcularSegundosActuales()
        {
            // Seconds within the current hour, from 0 up to 3600, e.g. 12:05:30.250 gives 330.25;
            // Draw corrects for the wrap at the hour.
            return (DateTime.Now.Minute * 60 + DateTime.Now.Second + DateTime.Now.Millisecond / 1000f) % 3600;
        }
        public void Update(GameTime gameTime)
        {
            // Hover flags are recomputed each frame and also choose the background image in Draw.
            if (detectarColisionReiniciar())
                SelecReiniciar = true;
            else
                SelecReiniciar = false;
            // Restart pushes a fresh state with the same player count, CPU seats, search depth,
            // heuristic and step mode.
            if (SelecReiniciar && Game1.EstadoRaton.LeftButton == ButtonState.Pressed)
                ManejadorDeEstados.AgregarEstado(new EstadoJuegoDC(numjugadores, CPUActivo, nivelProfundidad, numHeuristica, PasoAPaso), false);
            if (detectarColisionMenu())
                SelecMenu = true;
            else
                SelecMenu = false;
            if (SelecMenu && Game1.EstadoRaton.LeftButton == ButtonState.Pressed)
                ManejadorDeEstados.AgregarEstado(new EstadoMenu(), false);
            if (detectarColisionSalir())
                SelecSalir = true;
            else
                SelecSalir = false;
            if (SelecSalir && Game1.EstadoRaton.LeftButton == ButtonState.Pressed)
                ManejadorDeEstados.Juego.Exit();
            if (detectarColisionPasoSiguiente())
                SelecPasoAPaso = true;
            else
                SelecPasoAPaso = false;

            // A press over the button arms CheckPasoActivo and the release converts it to
            // PasoActivo, so one click gives one step however long the button is held.
            if (SelecPasoAPaso && Game1.EstadoRaton.LeftButton == ButtonState.Pressed)
                CheckPasoActivo = true;
            if (CheckPasoActivo && Game1.EstadoRaton.LeftButton != ButtonState.Pressed)
            {
                CheckPasoActivo = false;
                PasoActivo = true;
            }

            // Human turns go through mouse and keyboard, CPU turns through the search below.
            if (!CPUActivo[jAct - 1])
            {
                leerRaton();
                leerTeclado();
            }
            else
            {
                if (numganadores != numjugadores - 1)
                {
                    if (ganador(jAct - 1)) // ganador
                        cambiarJugador();
                    else
                    {
                        // With step mode off a CPU moves every frame; with it on, only after a
                        // step click.
                        if(!(PasoAPaso && !PasoActivo))
                        {
                            //Desactivar el paso (comprobado posteriormente)
                            PasoActivo = false;
                            //Calcular el tiempo en mover la ficha
                            TiempoEnMoverCPUIni = calcularSegundosActuales();
                            // The start stamp is taken before the search, so the time Draw
                            // measures includes the MiniMax decision.
                            ActivarContador = true;
                            minimax = new MiniMax(mesa, jAct, numHeuristica);
                            // The root node is built for the current player at the set depth and
                            // filled by crearLista. decisionMiniMax then returns the successor
                            // whose posAnterior, posPosterior, fichaMov and Salto drive the update
                            // below.
                            Actual = new Sucesores(numNodo, mesa, jAct, jAct, nivelProfundidad, new ProfundidadYPeso(-9999999, -9999999), numHeuristica);
                            Actual.crearLista(jAct);
                            Sucesor sucMejor = minimax.decisionMiniMax(Actual, nivelProfundidad, jAct);
                            mesa.jugadores[jAct - 1].ultimaCasilla = sucMejor.posAnterior;
                            mesa.jugadores[jAct - 1].ultimaFicha = sucMejor.fichaMov;
                            // The old cell is emptied before the new one is filled, the same order
                            // as the human path.
                            mesa.casillas[sucMejor.posAnterior].quitarFicha();
                            mesa.jugadores[jAct - 1].fichas[sucMejor.fichaMov].cambiarCasilla(sucMejor.posPosterior);
                            mesa.jugadores[jAct - 1].fichas[sucMejor.fichaMov].mover(Estaticos.Posicion[sucMejor.posPosterior]);
                            mesa.casillas[sucMejor.posPosterior].colocarFicha(sucMejor.fichaMov, jAct);

                            //llenado array de color de fichas
                            for (int i = 0; i < 10; i++)
                                if (sucMejor.posAnterior == mesa.jugadores[jAct - 1].colocada[i])
                                {
                                    mesa.jugadores[jAct - 1].colocadas--;
                                    mesa.jugadores[jAct - 1].boolColocada[i] = false;
                                }
                                else if (sucMejor.posPosterior == mesa.jugadores[jAct - 1].colocada[i])
                                {
                                    mesa.jugadores[jAct - 1].colocadas++;
                                    mesa.jugadores[jAct - 1].boolColocada[i] = true;
                                }
                            // The CPU path never calls posicionValida, so the jump record comes
                            // from the chosen successor's Salto.
                            if (mesa.jugadores[jAct - 1].combomax < sucMejor.Salto)
                                mesa.jugadores[jAct - 1].combomax = sucMejor.Salto;
                            mesa.jugadores[jAct - 1].movimientos++;
                            if (!ganadores[jAct - 1] && ganador(jAct - 1))
                            {
                                ganadores[jAct - 1] = true;
                                posGanador[jAct - 1] = numganadores;
                                numganadores++;
                            }
                            mesa.jugadores[jAct - 1].calcularDistanciaTotal();
                            cambiarJugador();
                        }
                    }
                }
                else
                    partidaFinalizada = true;
            }
            // The board update runs every frame, on human and CPU turns alike, after the move
            // logic.
            mesa.Update(ManejadorDeEstados.Juego.Window.ClientBounds, numjugadores);
        }
        public void Draw(GameTime gameTime)
        {
            ManejadorDeEstados.Juego.GraphicsDevice.Clear(Color.Gray);
            //Calcular los ms que tarda la CPU en hacer la iteración
            if (ActivarContador)
            {
                // This runs in the frame after Update started the timer and stores the result
                // under jActAnt, the CPU that just moved. Adding 3600 before the modulo handles
                // the hour wrap: start 3599.5 and end 0.3 give 0.8 seconds.
                TiempoEnMoverCPUFin = calcularSegundosActuales();
                if (jActAnt != -1)
                {
                    TiempoCalculo[jActAnt - 1] = (TiempoEnMoverCPUFin - TiempoEnMoverCPUIni + 3600) % 3600;
                    // TiempoCalculoTotal keeps only the latest move's time, shown as Seg/Mov,
                    // while TiempoCalculoTotalFinal sums all moves for the final total.
                    TiempoCalculoTotal[jActAnt - 1] = TiempoCalculo[jActAnt - 1];
                    TiempoCalculoTotalFinal[jActAnt - 1] += TiempoCalculo[jActAnt - 1];
                }
            }
            //Dibujar
            ManejadorDeEstados.SpriteBatchComun.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend);
            //Dibujar tablero
            if (PasoAPaso && numCPUactivo != 0)
            {
                // With step mode on and at least one CPU, the step-button image set is used. Each
                // hover variant is a full image drawn at the origin, and the plain one appears
                // only when no button is hovered.
                if (SelecPasoAPaso)
                    ManejadorDeEstados.SpriteBatchComun.Draw(PasoSiguienteI, Vector2.Zero, Color.White);
                if (SelecReiniciar)
                    ManejadorDeEstados.SpriteBatchComun.Draw(ReiniciarPS, Vector2.Zero, Color.White);
                if (SelecMenu)
                    ManejadorDeEstados.SpriteBatchComun.Draw(MenuPS, Vector2.Zero, Color.White);
                if (SelecSalir)
                    ManejadorDeEstados.SpriteBatchComun.Draw(SalirPS, Vector2.Zero, Color.White);
                if (!SelecSalir && !SelecMenu && !SelecReiniciar && !SelecPasoAPaso)
                    ManejadorDeEstados.SpriteBatchComun.Draw(PasoSiguiente, Vector2.Zero, Color.White);
            }
            else
            {
                if (SelecReiniciar)
                    ManejadorDeEstados.SpriteBatchComun.Draw(Reiniciar, Vector2.Zero, Color.White);
                if (SelecMenu)
                    ManejadorDeEstados.SpriteBatchComun.Draw(Menu, Vector2.Zero, Color.White);
                if (SelecSalir)
                    ManejadorDeEstados.SpriteBatchComun.Draw(Salir, Vector2.Zero, Color.White);
                if (!SelecReiniciar && !SelecMenu && !SelecSalir)
                    ManejadorDeEstados.SpriteBatchComun.Draw(Tablero, Vector2.Zero, Color.White);
            }
            ManejadorDeEstados.SpriteBatchComun.DrawString(texto2, "Turno: ", new Vector2(15, 8), Color.SandyBrown);
            // The current-player swatch uses the seat colour from ordenColor, not the player
            // number.
            ManejadorDeEstados.SpriteBatchComun.Draw(ColorJ[ordenColor[jAct - 1]], new Vector2(63, 10), Color.White);
            ManejadorDeEstados.SpriteBatchComun.DrawString(texto2, "Jugador " + jAct, new Vector2(65 + ColorJ[0].Width, 8), Color.SandyBrown); ;
            //Dibujar los datos
            if (jActAnt != -1)
            {
                // The flag is cleared once a timing slot exists, so each CPU search is measured
                // only once.
                ActivarContador = false;
            }
            // Each player gets a 92-pixel block with swatch, name, a medal for winners and the
            // counters. CPUs show per-move time until the game ends or their target is full, then
            // the total.
            for (int i = 0; i < numjugadores; i++)
            {
                ManejadorDeEstados.SpriteBatchComun.Draw(ColorJ[ordenColor[i]], new Vector2(12, 40 + 92 * i), Color.White);
                if (CPUActivo[i])
                    ManejadorDeEstados.SpriteBatchComun.DrawString(texto2, "CPU " + (i + 1), new Vector2(15 + ColorJ[0].Width, 38 + 92 * i), Color.BurlyWood);
                else
                    ManejadorDeEstados.SpriteBatchComun.DrawString(texto2, "Jugador " + (i + 1), new Vector2(15 + ColorJ[0].Width, 38 + 92 * i), Color.BurlyWood);
                if (ganadores[i])
                    ManejadorDeEstados.SpriteBatchComun.Draw(Medalla[posGanador[i]], new Vector2(11, 38 + 92 * i + 10 + ColorJ[0].Height), Color.White);
                ManejadorDeEstados.SpriteBatchComun.DrawString(texto, "Movimientos: " + mesa.jugadores[i].movimientos, new Vector2(15 + ColorJ[0].Width, 56 + 92 * i), Color.White);
                ManejadorDeEstados.SpriteBatchComun.DrawString(texto, "Salto Max: " + mesa.jugadores[i].combomax, new Vector2(15 + ColorJ[0].Width, 69 + 92 * i), Color.White);
                ManejadorDeEstados.SpriteBatchComun.DrawString(texto, "Colocadas: " + mesa.jugadores[i].colocadas, new Vector2(15 + ColorJ[0].Width, 82 + 92 * i), Color.White);
                ManejadorDeEstados.SpriteBatchComun.DrawString(texto, "Distancia: " + mesa.jugadores[i].distanciaTotal, new Vector2(15 + ColorJ[0].Width, 95 + 92 * i), Color.White);
                if (CPUActivo[i])
                    if (numganadores == numjugadores - 1 || mesa.jugadores[i].colocadas == 10)
                        ManejadorDeEstados.SpriteBatchComun.DrawString(texto, "Tiempo Total: " + TiempoCalculoTotalFinal[i], new Vector2(15 + ColorJ[0].Width, 108 + 92 * i), Color.White);
                    else
                        ManejadorDeEstados.SpriteBatchComun.DrawString(texto, "Seg/Mov: " + TiempoCalculoTotal[i], new Vector2(15 + ColorJ[0].Width, 108 + 92 * i), Color.White);
            }
            //Dibujar fichas
            for (int j = 0; j < numjugadores; j++)
                if (mesa.jugadores[j].ultimaCasilla != -1)
                    ManejadorDeEstados.SpriteBatchComun.Draw(mesa.jugadores[j].fichaT, new Vector2(Estaticos.Posicion[mesa.jugadores[j].ultimaCasilla].X - mesa.jugadores[0].fichaT.Width / 2, Estaticos.Posicion[mesa.jugadores[j].ultimaCasilla].Y - mesa.jugadores[0].fichaT.Height / 2), Color.White);
            // The vacated-cell markers drawn above are centred using player 1's marker size. Each
            // player's last moved piece is drawn with fichaI instead of its usual texture.
            for (int j = 0; j < numjugadores; j++)
                for (int i = 0; i < 10; i++)
                    if (mesa.jugadores[j].ultimaFicha != i)
                        mesa.jugadores[j].fichas[i].Draw(ManejadorDeEstados.SpriteBatchComun);
                    else
                        ManejadorDeEstados.SpriteBatchComun.Draw(mesa.jugadores[j].fichaI, mesa.jugadores[j].fichas[i].posicion, Color.White);
            // With deferred sorting, sprites appear in call order, so drawing the dragged piece
            // again here keeps it above the others.
            if (numficha != -1)
                if (mesa.jugadores[jAct - 1].ultimaFicha != numficha)
                    mesa.jugadores[jAct - 1].fichas[numficha].Draw(ManejadorDeEstados.SpriteBatchComun);
                else
                    ManejadorDeEstados.SpriteBatchComun.Draw(mesa.jugadores[jAct - 1].fichaI, mesa.jugadores[jAct - 1].fichas[numficha].posicion, Color.White);
            // partidaFinalizada is set once all but one player have won.
            if (partidaFinalizada)
                ManejadorDeEstados.SpriteBatchComun.DrawString(texto3, "FIN DE PARTIDA", new Vector2(190, 250), Color.WhiteSmoke);
            ManejadorDeEstados.SpriteBatchComun.End();
        }
    }
}
