/*
 * Runs the XNA game loop and hands it on to ManejadorDeEstados. Initialize sets up an 800×600
 * window, subscribes to state changes and starts with EstadoBienvenidos. Each Update refreshes the
 * static mouse and keyboard snapshots before the state manager updates, and each Draw clears to
 * ColorFondo before the states draw. Every state change reloads content through LoadContent.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace DamasChinas
{
    public class Game1 : Microsoft.Xna.Framework.Game
    {
        GraphicsDeviceManager graphics;
        ContentManager content;
        public static MouseState EstadoRaton;
        public static KeyboardState EstadoTeclado;
        public static Color ColorFondo;
        public Game1()
            : base()
        {
            graphics = new GraphicsDeviceManager(this);
            // A separate ContentManager is handed to the states and no RootDirectory is set here,
            // so state asset paths such as Content\001 include the folder themselves.
            content = new ContentManager(Services);
            graphics.PreferMultiSampling = false; // Desactiva el antialias
            graphics.SynchronizeWithVerticalRetrace = false; // Desactiva la sincronizacion del retraso vertical
        }
        //********************************************
        protected override void Initialize()
        {
            Mouse.WindowHandle = Window.Handle;
            IsMouseVisible = true;
            graphics.PreferredBackBufferWidth = 800;
            graphics.PreferredBackBufferHeight = 600;
            Window.Title = "Damas Chinas 2D";
            graphics.ApplyChanges();

            // Subscribed before AgregarEstado, so any change raised by the following calls already
            // triggers a content reload.
            ManejadorDeEstados.CambioElEstado += new ManejadorDeEstados.ManejadorCambioDeEstado(CambioElEstadoDelJuego);
            ManejadorDeEstados.Initialize(graphics, this);
            ManejadorDeEstados.AgregarEstado(new EstadoBienvenidos(), true);
            base.Initialize();
        }
        private void CambioElEstadoDelJuego() // Se ejecuta en cada CambioDeEstado de la clase ManejadorDeEstados
        {
            LoadContent();
        }
        protected override void LoadContent() //Aqui se carga el contenido (texturas, fuentes).
        {
            ManejadorDeEstados.LoadGraphicsContent(content);
        }
        protected override void UnloadContent()
        {
            ManejadorDeEstados.Dispose();
        }
        //**********************************************
        protected override void Update(GameTime gameTime)
        {
            if (GamePad.GetState(PlayerIndex.One).Buttons.Back == ButtonState.Pressed)
                this.Exit();



            // Lee los estados del raton y el teclado

            EstadoTeclado = Keyboard.GetState();
            // Both snapshots are read before ManejadorDeEstados.Update, so states see this frame's
            // input through the static fields.
            EstadoRaton = Mouse.GetState();
            ManejadorDeEstados.Update(gameTime);
            
            base.Update(gameTime);
        }
        //***********************************************
        protected override void Draw(GameTime gameTime)
        {
            // ColorFondo is set by the states, for example white by EstadoBienvenidos.
            graphics.GraphicsDevice.Clear(ColorFondo);
            ManejadorDeEstados.Draw(gameTime, false);
            base.Draw(gameTime);
        }
    }
}
