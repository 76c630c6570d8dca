using System;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace DamasChinas.Tests
{
    // Un solo juego real para todas las pruebas: Game1 corre un cuadro y carga el contenido real
    public class JuegoFixture : IDisposable
    {
        public Game1 Juego;
        internal IEstadosDeJuego Inicial;

        /// <summary>
        /// The fixture is built once for the whole "Juego" collection, and every test works on the
        /// state it leaves.
        /// </summary>
        public JuegoFixture()
        {
            Juego = new Game1();
            // One frame runs Game1's initialization and content loading, so ManejadorDeEstados
            // already holds its first state.
            Juego.RunOneFrame();
            // This captures the first state before any test replaces the top, so a test can push
            // it back later.
            Inicial = Ayuda.Actual();
        }

        public void Dispose()
        {
            Juego.Dispose();
        }
    }

    /// <summary>
    /// The xUnit classes in one collection share this fixture and never run in parallel, which the
    /// static state stack needs.
    /// </summary>
    [CollectionDefinition("Juego")]
    public class ColeccionJuego : ICollectionFixture<JuegoFixture>
    {
    }

    static class Ayuda
    {
        public static GameTime Tiempo(double segundos)
        {
            // Total game time is the given seconds, so timers that read it see exactly that value.
            // Elapsed time is one 1/60 s frame.
            return new GameTime(TimeSpan.FromSeconds(segundos), TimeSpan.FromSeconds(1 / 60.0));
        }

        // Estado en la cima de la pila de ManejadorDeEstados
        public static IEstadosDeJuego Actual()
        {
            // The private field is found by name, so renaming "Estados" makes GetField return null
            // and this throws.
            var campo = typeof(ManejadorDeEstados).GetField("Estados", BindingFlags.NonPublic | BindingFlags.Static);
            return ((Stack<IEstadosDeJuego>)campo.GetValue(null)).Peek();
        }

        // El puntero real (leerRaton y ficha.Update leen Mouse.GetState) y el estado que lee el juego
        public static void Raton(Vector2 pos, ButtonState boton)
        {
            Mouse.SetPosition((int)pos.X, (int)pos.Y);
            Game1.EstadoRaton = new MouseState((int)pos.X, (int)pos.Y, 0, boton, ButtonState.Released, ButtonState.Released, ButtonState.Released, ButtonState.Released);
        }

        public static void Clic(IEstadosDeJuego estado, int x, int y)
        {
            // Press and release go in separate updates so code that acts on release sees a whole
            // click.
            Raton(new Vector2(x, y), ButtonState.Pressed);
            estado.Update(Tiempo(0));
            Raton(new Vector2(x, y), ButtonState.Released);
            estado.Update(Tiempo(0));
        }

        // Partida nueva que entra como lo hace el juego (carga sus texturas)
        public static EstadoJuegoDC Nueva(int njugadores, bool[] esCPU, int nprof, int numh, bool pasoAPaso)
        {
            var juego = new EstadoJuegoDC(njugadores, esCPU, nprof, numh, pasoAPaso);
            ManejadorDeEstados.AgregarEstado(juego, false);
            return juego;
        }

        // Arrastra con el raton la ficha que esta en "desde" y la suelta sobre "hasta"
        public static void Arrastrar(EstadoJuegoDC juego, int desde, int hasta)
        {
            // The first update with the button up at the origin comes before the press.
            Raton(Estaticos.Posicion[desde], ButtonState.Released);
            juego.Update(Tiempo(0));
            Raton(Estaticos.Posicion[desde], ButtonState.Pressed);
            juego.Update(Tiempo(0));
            Raton(Estaticos.Posicion[hasta], ButtonState.Pressed);
            juego.Update(Tiempo(0));
            Raton(Estaticos.Posicion[hasta], ButtonState.Released);
            juego.Update(Tiempo(0));
        }

        // Pone a mano la ficha en una casilla y recuenta las colocadas del jugador
        public static void Colocar(tablero mesa, int jugador, int nficha, int ncasilla)
        {
            Jugador j = mesa.jugadores[jugador - 1];
            // The old square is freed before the new one is taken, and the same square works as
            // both.
            mesa.casillas[j.fichas[nficha].numcasilla].quitarFicha();
            j.fichas[nficha].cambiarCasilla(ncasilla);
            mesa.casillas[ncasilla].colocarFicha(nficha, jugador);
            // Boards built outside the game have no textures, so only the logical square changes.
            if (j.fichas[nficha].Textura != null)
                j.fichas[nficha].mover(Estaticos.Posicion[ncasilla]);
            // The placed count is rebuilt from scratch over the ten target squares in colocada.
            j.colocadas = 0;
            for (int i = 0; i < 10; i++)
            {
                j.boolColocada[i] = mesa.casillas[j.colocada[i]].numjugador == jugador;
                if (j.boolColocada[i])
                    j.colocadas++;
            }
        }
    }
}
