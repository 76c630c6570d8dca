/*
 * Checks the rules the game's jobs rely on by building real EstadoJuegoDC and tablero objects,
 * placing pieces by hand with Ayuda.Colocar and asserting on the results. The areas covered are
 * move validity, successor lists, the six static heuristics from MiniMax.fEstatica, the state
 * manager's draw order and each player's total distance. The class joins the "Juego" collection,
 * so xUnit runs it one test at a time with TrabajosTests over the single shared Game1. Tests that
 * touch static state undo their own pushes on the state stack.
 */
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Xunit;

namespace DamasChinas.Tests
{
    // Las reglas en que descansan los trabajos: movimientos validos, sucesores, heuristicas y distancias
    [Collection("Juego")]
    public class ReglasTests
    {
        /// <summary>
        /// Requesting the fixture makes sure the shared Game1 has been created and run for one
        /// frame before any test here builds game objects.
        /// </summary>
        public ReglasTests(JuegoFixture fixture)
        {
        }

        // Como en leerRaton: la casilla de origen queda libre mientras se comprueba
        static bool Valida(EstadoJuegoDC juego, int nficha, int ncasilla)
        {
            int origen = juego.mesa.jugadores[0].fichas[nficha].numcasilla;
            juego.mesa.casillas[origen].quitarFicha();
            bool valida = juego.posicionValida(ncasilla, nficha, 1);
            // Putting the piece back leaves the board unchanged, so successive Valida calls in one
            // test do not affect each other.
            juego.mesa.casillas[origen].colocarFicha(nficha, 1);
            return valida;
        }

        [Fact]
        public void PosicionValidaAceptaPasoSaltoYSaltosEncadenados()
        {
            // Built directly rather than through Ayuda.Nueva, so this game is never pushed onto
            // the state stack.
            var juego = new EstadoJuegoDC(2, new bool[6], 1, 0, false);
            // Player 2's piece 0 on square 68 gives the second piece to jump in the chain 3 -> 62
            // -> 75.
            Ayuda.Colocar(juego.mesa, 2, 0, 68);
            Jugador j1 = juego.mesa.jugadores[0];

            Assert.True(Valida(juego, 7, 62));     // paso a una casilla adyacente libre
            // A plain step is not a jump, so combomax stays at 0.
            Assert.Equal(0, j1.combomax);
            Assert.False(Valida(juego, 7, 67));    // casilla libre no adyacente
            Assert.False(Valida(juego, 6, 67));    // salto sobre una casilla vacia
            Assert.True(Valida(juego, 3, 75));     // 3 -> 62 sobre 7, 62 -> 75 sobre 68
            // Two chained jumps raise combomax to 2.
            Assert.Equal(2, j1.combomax);
            Assert.True(Valida(juego, 3, 62));     // un solo salto sobre 7
            Assert.Equal(2, j1.combomax);          // se guarda el mayor
            Assert.False(Valida(juego, 3, 76));
            // The search marks squares with comprobado, and every mark must be cleared once a
            // check finishes.
            Assert.All(juego.mesa.casillas, c => Assert.False(c.comprobado));
        }

        [Fact]
        public void SucesoresListaPasosSaltosYSaltosEncadenadosYDejaElTablero()
        {
            var juego = Ayuda.Nueva(2, new bool[6], 1, 0, false);
            Ayuda.Colocar(juego.mesa, 2, 0, 68);
            var lista = new Sucesores(0, juego.mesa, 1, 1, 1, new ProfundidadYPeso(-9999999, -9999999), 0);
            // Builds player 1's moves on the live board, with player 2's piece on 68 as set above.
            lista.crearLista(1);

            // Groups the moves by piece as (destination, Salto) pairs: a step has Salto 0, one
            // jump 1, and the chain to 75 has 2.
            var deFicha = lista.listaSucesores.ToLookup(s => s.fichaMov, s => (s.posPosterior, s.Salto));
            Assert.Equal(new[] { (60, 1), (62, 1), (75, 2) }, deFicha[3].OrderBy(m => m.posPosterior));
            Assert.Equal(new[] { (61, 0), (62, 0) }, deFicha[7].OrderBy(m => m.posPosterior));
            // Piece 0 has no legal move, so it adds no entries.
            Assert.Empty(deFicha[0]);
            Assert.All(lista.listaSucesores, s => Assert.Equal(juego.mesa.jugadores[0].fichas[s.fichaMov].numcasilla, s.posAnterior));
            // Generating moves must restore the board: each player 1 piece i is back on square i,
            // and 20 squares (ten per player) remain occupied.
            for (int i = 0; i < 10; i++)
            {
                Assert.Equal(i, juego.mesa.jugadores[0].fichas[i].numcasilla);
                Assert.Equal(i, juego.mesa.casillas[i].numficha);
            }
            Assert.Equal(20, juego.mesa.casillas.Count(c => c.ocupado));
        }

        static int[] Heuristicas(tablero mesa)
        {
            // Evaluates the same position for player 1 under heuristic indexes 0 to 5 and returns
            // the six values in that order.
            var minimax = new MiniMax(mesa, 1, 0);
            return Enumerable.Range(0, 6).Select(h => minimax.fEstatica(mesa, 1, 1, h)).ToArray();
        }

        [Fact]
        public void LasSeisHeuristicasPremianAvanzarYCadaUnaMiraLoSuyo()
        {
            var mesa = new tablero(3);
            int[] inicio = Heuristicas(mesa);

            // Avanza el jugador MAX: todas suben
            Ayuda.Colocar(mesa, 1, 7, 62);
            int[] avanzaMax = Heuristicas(mesa);
            for (int h = 0; h < 6; h++)
                Assert.True(avanzaMax[h] > inicio[h], "heuristica " + h);

            // Avanza un rival: bajan las que miran a todos, no cambian las del jugador actual
            Ayuda.Colocar(mesa, 2, 6, 94);
            int[] avanzaRival = Heuristicas(mesa);
            for (int h = 0; h < 3; h++)
                Assert.True(avanzaRival[h] < avanzaMax[h], "heuristica " + h);
            Assert.Equal(avanzaMax.Skip(3), avanzaRival.Skip(3));

            // Una ficha ya colocada que se acerca a la casilla lejana: solo cuenta para "todas las fichas"
            Ayuda.Colocar(mesa, 1, 0, 39);
            int[] colocada = Heuristicas(mesa);
            Ayuda.Colocar(mesa, 1, 0, 34);
            int[] masCerca = Heuristicas(mesa);
            // Piece 0 already sits in the target, so moving it from 39 to 34 changes heuristics 1
            // and 4 but leaves 2 and 5 unchanged.
            Assert.True(masCerca[1] > colocada[1]);
            Assert.True(masCerca[4] > colocada[4]);
            Assert.Equal(colocada[2], masCerca[2]);
            Assert.Equal(colocada[5], masCerca[5]);
        }

        [Fact]
        public void LasHeuristicasDeTodosMidenACadaRivalConSusPropiasFichas()
        {
            var mesa = new tablero(3);
            var minimax = new MiniMax(mesa, 1, 0);
            // El rival 2 coloca su ficha 6; la ficha 6 del rival 3 sigue contando
            Ayuda.Colocar(mesa, 2, 6, 59);
            int h0 = minimax.fEstatica(mesa, 1, 1, 0), h2 = minimax.fEstatica(mesa, 1, 1, 2);
            Ayuda.Colocar(mesa, 3, 6, 110);
            // Rival 3's own piece 6 still counts even though rival 2 has already placed its piece
            // 6, so moving it lowers heuristics 0 and 2.
            Assert.True(minimax.fEstatica(mesa, 1, 1, 0) < h0);
            Assert.True(minimax.fEstatica(mesa, 1, 1, 2) < h2);
            // Cada rival se ajusta con sus colocadas: no importa quien acaba de mover
            Assert.Equal(minimax.fEstatica(mesa, 1, 1, 0), minimax.fEstatica(mesa, 2, 1, 0));
        }

        // Estado que solo anota cuando se dibuja
        class EstadoAnotado : IEstadosDeJuego
        {
            /// <summary>
            /// Static and never reset, so the assertion below expects no other EstadoAnotado to
            /// have been drawn before.
            /// </summary>
            public static string dibujados = "";
            string nombre;
            public EstadoAnotado(string n) { nombre = n; }
            public void Draw(GameTime gameTime) { dibujados += nombre; }
            public void Update(GameTime gameTime) { }
            public void LoadGraphicsContent(ContentManager Content) { }
        }

        [Fact]
        public void DibujarTodosPintaDelFondoALaCima()
        {
            ManejadorDeEstados.AgregarEstado(new EstadoAnotado("fondo "), true);
            ManejadorDeEstados.AgregarEstado(new EstadoAnotado("cima"), true);
            // Passing true draws the whole stack, so the bottom state writes first.
            ManejadorDeEstados.Draw(Ayuda.Tiempo(0), true);
            // One removal for each push, leaving the stack as it was for later tests.
            ManejadorDeEstados.RemoverEstados();
            ManejadorDeEstados.RemoverEstados();
            Assert.Equal("fondo cima", EstadoAnotado.dibujados);
        }

        [Fact]
        public void UnJugadorMaxTerminadoValeElMaximoEnLasSeisHeuristicas()
        {
            var mesa = new tablero(3);
            for (int i = 0; i < 10; i++)
                Ayuda.Colocar(mesa, 1, i, 30 + i);
            Assert.Equal(10, mesa.jugadores[0].colocadas);
            Assert.All(Heuristicas(mesa), v => Assert.Equal(99999999, v));
        }

        [Fact]
        public void CalcularDistanciaTotalBajaAlAvanzarYEsCeroAlTerminar()
        {
            var mesa = new tablero(3);
            Jugador j1 = mesa.jugadores[0];
            j1.calcularDistanciaTotal();
            Assert.Equal(120, j1.distanciaTotal);   // cada ficha suma su media, no la de las anteriores
            Ayuda.Colocar(mesa, 1, 7, 62);
            j1.calcularDistanciaTotal();
            Assert.Equal(119, j1.distanciaTotal);
            for (int i = 0; i < 9; i++)
                Ayuda.Colocar(mesa, 1, i, 30 + i);
            j1.calcularDistanciaTotal();
            // Only piece 9, still on its start square, is left outside the target, and it accounts
            // for the whole 10.
            Assert.Equal(10, j1.distanciaTotal);
            Ayuda.Colocar(mesa, 1, 9, 39);
            j1.calcularDistanciaTotal();
            Assert.Equal(0, j1.distanciaTotal);
        }
    }
}
