/*
 * Keeps the game's screens on a stack. Only the top screen is updated and loads content, while
 * drawing can cover the whole stack. Initialize must run first to create the shared SpriteBatch,
 * and each added state raises CambioElEstado.
 */
namespace DamasChinas
{
    using Microsoft.Xna.Framework;
    using Microsoft.Xna.Framework.Content;
    using Microsoft.Xna.Framework.Graphics;
    using System.Collections.Generic;
    using System.Linq;

    static class ManejadorDeEstados
    {
        private static Stack<IEstadosDeJuego> Estados = new Stack<IEstadosDeJuego>();
        
        private static IEstadosDeJuego EstadoAnterior;
        
        public static SpriteBatch SpriteBatchComun;
        
        public static Game Juego;

        public delegate void ManejadorCambioDeEstado();

        public static event ManejadorCambioDeEstado CambioElEstado;

        public static void Initialize(GraphicsDeviceManager Device, Game _Juego)
        {
            SpriteBatchComun = new SpriteBatch(Device.GraphicsDevice);
            Juego = _Juego;
        }

        /// <summary>
        /// Pops only the top state, then releases the shared batch and nulls it.
        /// </summary>
        public static void Dispose()
        {
            RemoverEstados();
            if (SpriteBatchComun != null)
            {
                SpriteBatchComun.Dispose();
                SpriteBatchComun = null;
            }
        }

        /// <summary>
        /// With ElPrimero false, the current top is popped into EstadoAnterior and replaced, so
        /// stack depth stays the same. Pop throws on an empty stack, and raising the event needs at
        /// least one subscriber.
        /// </summary>
        public static void AgregarEstado(IEstadosDeJuego NuevoEstado, bool ElPrimero)
        {
            if (!ElPrimero)
                EstadoAnterior = Estados.Pop();
            Estados.Push(NuevoEstado);
            CambioElEstado();
        }

        public static void RemoverEstados()
        {
            Estados.Pop();
        }

        public static void Draw(GameTime gameTime, bool DibujarTodos)
        {
            if (DibujarTodos)
                foreach (IEstadosDeJuego estado in Estados.Reverse()) // del fondo a la cima: el activo queda encima
                    estado.Draw(gameTime);
            else
                Estados.Peek().Draw(gameTime);
        }

        public static void Update(GameTime gameTime)
        {
            // Peek throws if no state has been added yet.
            Estados.Peek().Update(gameTime);
        }

        public static void LoadGraphicsContent(ContentManager Content)
        {
            Estados.Peek().LoadGraphicsContent(Content);
        }
    }
}
