/*
 * Drives each job of the game through its own classes: the welcome timer, menu choices, starting
 * layout, dragging pieces, CPU moves by minimax, winners and the end of a match, and the restart
 * and menu buttons. The tests fake the mouse with Ayuda, call Update or Draw directly with a
 * made-up GameTime, and read the top of the static ManejadorDeEstados stack by reflection. Because
 * that stack is shared by all tests in the collection, each test pushes its own state and only
 * checks Ayuda.Actual right after its own actions.
 */
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace DamasChinas.Tests
{
    // Una prueba por cada trabajo del juego, a traves de sus propias clases
    [Collection("Juego")]
    public class TrabajosTests
    {
        JuegoFixture f;

        public TrabajosTests(JuegoFixture fixture)
        {
            // Kept so tests can reach the started Game1 and the first state it showed.
            f = fixture;
        }

        [Fact]
        public void ArrancaConLaBienvenidaYSigueElMenuALosSeisSegundos()
        {
            Assert.Equal("Damas Chinas 2D", f.Juego.Window.Title);
            // Game1 set an 800 x 600 back buffer during the single frame run by the fixture.
            Assert.Equal(800, f.Juego.GraphicsDevice.PresentationParameters.BackBufferWidth);
            Assert.Equal(600, f.Juego.GraphicsDevice.PresentationParameters.BackBufferHeight);
            Assert.IsType<EstadoBienvenidos>(f.Inicial);
            // Pushes the welcome state back on top, since earlier tests may have left another
            // state there.
            ManejadorDeEstados.AgregarEstado(f.Inicial, false);
            // Ayuda.Tiempo sets total game time: at 5.9 s the welcome screen stays.
            ManejadorDeEstados.Update(Ayuda.Tiempo(5.9));
            Assert.Same(f.Inicial, Ayuda.Actual());
            // At 6 s the welcome state makes the menu current.
            ManejadorDeEstados.Update(Ayuda.Tiempo(6));
            Assert.IsType<EstadoMenu>(Ayuda.Actual());
        }

        [Fact]
        public void ElMenuComienzaLaPartidaConLoElegido()
        {
            var menu = new EstadoMenu();
            ManejadorDeEstados.AgregarEstado(menu, false);
            Ayuda.Clic(menu, 70, 265);   // 4 jugadores
            Ayuda.Clic(menu, 265, 265);  // el jugador 3 es CPU
            Ayuda.Clic(menu, 420, 265);  // nivel 3
            Ayuda.Clic(menu, 405, 520);  // heuristica 4
            Ayuda.Clic(menu, 550, 300);  // quita el paso a paso
            Ayuda.Clic(menu, 754, 544);  // Comenzar

            // Comenzar pushes a new EstadoJuegoDC built from the choices.
            var juego = Assert.IsType<EstadoJuegoDC>(Ayuda.Actual());
            Assert.Equal(4, juego.numjugadores);
            // Flags are indexed by player minus one, so player 3 is index 2.
            Assert.Equal(new[] { false, false, true, false, false, false }, juego.CPUActivo);
            Assert.Equal(3, juego.nivelProfundidad);
            Assert.Equal(4, juego.numHeuristica);
            // Sin paso a paso la CPU mueve en cuanto le toca
            juego.jAct = 3;
            juego.Update(Ayuda.Tiempo(0));
            Assert.Equal(1, juego.mesa.jugadores[2].movimientos);
            Assert.Equal(4, juego.jAct);
        }

        [Fact]
        public void CadaJugadorEmpiezaConSusDiezFichasEnSuCampo()
        {
            for (int n = 2; n <= 6; n++)
            {
                var juego = new EstadoJuegoDC(n, new bool[6], 1, 0, false);
                // For every count from 2 to 6, jugadorValido accepts exactly n of the six starting
                // fields.
                Assert.Equal(n, Enumerable.Range(0, 6).Count(c => EstadoJuegoDC.jugadorValido(c, n)));
                for (int i = 0; i < n; i++)
                {
                    int campo = juego.ordenColor[i];
                    Assert.True(EstadoJuegoDC.jugadorValido(campo, n));
                    // A player whose field is campo has its ten pieces on squares campo*10 to
                    // campo*10+9, for example field 3 on 30 to 39.
                    Assert.Equal(Enumerable.Range(campo * 10, 10), juego.mesa.jugadores[i].fichas.Select(x => x.numcasilla));
                }
                // Every player's ten pieces occupy a square, so 10n squares are occupied.
                Assert.Equal(10 * n, juego.mesa.casillas.Count(c => c.ocupado));
            }
        }

        [Fact]
        public void ArrastrarUnaFichaLaMueveOLaDevuelve()
        {
            var juego = Ayuda.Nueva(2, new bool[6], 1, 0, false);
            // A valid step: the piece moves, the move is counted, the origin square and piece are
            // recorded, the distance drops to 119 and the turn goes to player 2.
            Ayuda.Arrastrar(juego, 7, 62);
            Jugador j1 = juego.mesa.jugadores[0];
            Assert.Equal(62, j1.fichas[7].numcasilla);
            Assert.True(juego.mesa.casillas[62].ocupado);
            Assert.False(juego.mesa.casillas[7].ocupado);
            Assert.Equal(1, j1.movimientos);
            Assert.Equal(7, j1.ultimaCasilla);
            Assert.Equal(7, j1.ultimaFicha);
            Assert.Equal(119, j1.distanciaTotal);
            Assert.Equal(2, juego.jAct);

            // Una casilla a la que no llega: la ficha vuelve y el turno sigue
            Ayuda.Arrastrar(juego, 37, 60);
            // Player 2's piece 7 starts on 37. The drop on 60 is rejected, so it returns, no move
            // is counted and it is still player 2's turn.
            Assert.Equal(37, juego.mesa.jugadores[1].fichas[7].numcasilla);
            Assert.False(juego.mesa.casillas[60].ocupado);
            Assert.Equal(0, juego.mesa.jugadores[1].movimientos);
            Assert.Equal(2, juego.jAct);
        }

        [Fact]
        public void LaCPUMuevePorMinimaxYEnPasoAPasoEsperaElClic()
        {
            var juego = Ayuda.Nueva(2, new[] { true, false, false, false, false, false }, 2, 0, true);
            Ayuda.Raton(Vector2.Zero, ButtonState.Released);
            // In step-by-step mode the CPU does not move on an Update without a click.
            juego.Update(Ayuda.Tiempo(0));
            Assert.Equal(0, juego.mesa.jugadores[0].movimientos);
            Assert.Equal(1, juego.jAct);

            var lista = new Sucesores(0, juego.mesa, 1, 1, 2, new ProfundidadYPeso(-9999999, -9999999), 0);
            lista.crearLista(1);
            // The expected move is computed on the same board with the same depth and heuristic
            // before the click, so the test relies on minimax being deterministic.
            Sucesor esperado = new MiniMax(juego.mesa, 1, 0).decisionMiniMax(lista, 2, 1);

            Ayuda.Clic(juego, 629, 529);  // Paso siguiente
            Jugador cpu = juego.mesa.jugadores[0];
            Assert.Equal(esperado.posPosterior, cpu.fichas[esperado.fichaMov].numcasilla);
            Assert.Equal(esperado.posAnterior, cpu.ultimaCasilla);
            Assert.False(juego.mesa.casillas[esperado.posAnterior].ocupado);
            Assert.Equal(1, cpu.movimientos);
            Assert.Equal(2, juego.jAct);
            // El cuadro siguiente muestra y suma el tiempo de este movimiento
            juego.Draw(Ayuda.Tiempo(0));
            Assert.Equal(juego.TiempoCalculo[0], juego.TiempoCalculoTotal[0]);
            Assert.Equal(juego.TiempoCalculo[0], juego.TiempoCalculoTotalFinal[0]);
        }

        [Fact]
        public void QuienColocaSusDiezFichasGanaSeSaltaYAlQuedarUnoTermina()
        {
            var juego = Ayuda.Nueva(3, new bool[6], 1, 0, false);
            // Players 1 and 2 get nine pieces in their targets (30 to 38 and 50 to 58). Their last
            // pieces on 119 and 60 are one drag from finishing.
            for (int i = 0; i < 9; i++)
            {
                Ayuda.Colocar(juego.mesa, 1, i, 30 + i);
                Ayuda.Colocar(juego.mesa, 2, i, 50 + i);
            }
            Ayuda.Colocar(juego.mesa, 1, 9, 119);
            Ayuda.Colocar(juego.mesa, 2, 9, 60);

            Ayuda.Arrastrar(juego, 119, 39);
            Assert.True(juego.ganadores[0]);
            // Player 1 finished first, so posGanador holds 0.
            Assert.Equal(0, juego.posGanador[0]);
            Assert.Equal(2, juego.jAct);

            juego.jAct = 1;
            // The Update skips player 1, who has finished. With two players still playing, the
            // match goes on.
            juego.Update(Ayuda.Tiempo(0));
            Assert.Equal(2, juego.jAct);
            Assert.False(juego.partidaFinalizada);

            Ayuda.Arrastrar(juego, 60, 59);
            Assert.True(juego.ganadores[1]);
            // Player 2 takes second place.
            Assert.Equal(1, juego.posGanador[1]);
            // With one player left, the next Update ends the match.
            juego.Update(Ayuda.Tiempo(0));
            Assert.True(juego.partidaFinalizada);
        }

        [Fact]
        public void LosBotonesReinicianYVuelvenAlMenu()
        {
            var cpu = new[] { false, true, false, false, false, false };
            var juego = Ayuda.Nueva(3, cpu, 4, 2, true);
            Ayuda.Arrastrar(juego, 7, 62);

            Ayuda.Clic(juego, 700, 17);  // Reiniciar
            // Reiniciar replaces the match with a new one that has the same settings and a fresh
            // board, so piece 7 is back on square 7.
            var nuevo = Assert.IsType<EstadoJuegoDC>(Ayuda.Actual());
            Assert.NotSame(juego, nuevo);
            Assert.Equal(3, nuevo.numjugadores);
            Assert.Equal(cpu, nuevo.CPUActivo);
            Assert.Equal(4, nuevo.nivelProfundidad);
            Assert.Equal(2, nuevo.numHeuristica);
            Assert.Equal(7, nuevo.mesa.jugadores[0].fichas[7].numcasilla);

            Ayuda.Clic(nuevo, 700, 50);  // Menu
            Assert.IsType<EstadoMenu>(Ayuda.Actual());
        }
    }
}
