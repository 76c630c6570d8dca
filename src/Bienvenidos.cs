/*
 * Plays a timed welcome animation and then hands over to the menu. The constructor sizes the frame
 * array and sets the shared background colour that Game1 clears to. LoadGraphicsContent fills the
 * eleven frames, and it must run before the first Draw because the array starts out holding nulls.
 * Draw picks one frame per call from the total game time, and Update watches the same clock and
 * asks ManejadorDeEstados to add an EstadoMenu at six seconds.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;
namespace DamasChinas
{
    public class EstadoBienvenidos : IEstadosDeJuego //Clase que implementa IEstadosDeJuego
    {
        /// <summary>
        /// Eleven animation frames, kept in display order: index 0 is shown first, and index 10 is
        /// shown last and stays on screen once the sequence has run.
        /// </summary>
        Texture2D[] Textura;
        public EstadoBienvenidos() //Constructor de la clase
        {
            Textura = new Texture2D[11];
            // Game1.Draw clears the back buffer with this static colour before any state draws, so
            // the frames appear over white.
            Game1.ColorFondo = Color.White;
        }
        //----------------------------
        public void LoadGraphicsContent(ContentManager Content) //Cargador de Graficos
        {
            // Assets 001 to 011 map to indices 0 to 10, and Draw relies on that order. Adding or
            // removing a frame means changing the array size in the constructor and the time
            // windows in Draw together.
            Textura[0] = Content.Load<Texture2D>(@"Content\001");
            Textura[1] = Content.Load<Texture2D>(@"Content\002");
            Textura[2] = Content.Load<Texture2D>(@"Content\003");
            Textura[3] = Content.Load<Texture2D>(@"Content\004");
            Textura[4] = Content.Load<Texture2D>(@"Content\005");
            Textura[5] = Content.Load<Texture2D>(@"Content\006");
            Textura[6] = Content.Load<Texture2D>(@"Content\007");
            Textura[7] = Content.Load<Texture2D>(@"Content\008");
            Textura[8] = Content.Load<Texture2D>(@"Content\009");
            Textura[9] = Content.Load<Texture2D>(@"Content\010");
            Textura[10] = Content.Load<Texture2D>(@"Content\011");
        }
        //----------------------------
        public void Update(GameTime gameTime) //Actualizador del estado
        {
            // TotalGameTime counts from game start, not from when this state was created. Seconds
            // is only the seconds component, so the test holds on every update from 6.0 up to just
            // under 7.0 seconds of game time.
            if (gameTime.TotalGameTime.Seconds == 6)
                ManejadorDeEstados.AgregarEstado(new EstadoMenu(), false);

        }
        //----------------------------
        public void Draw(GameTime gameTime) //Dibujar
        {
            // Uses the SpriteBatch shared through ManejadorDeEstados, so this Begin and the End
            // below must stay paired inside this method.
            ManejadorDeEstados.SpriteBatchComun.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend);
            // Frame windows: up to 500 ms shows frame 0, each following 100 ms step shows the next
            // frame, and from 1400 ms on frame 10 stays. A shared boundary goes to the earlier
            // branch, so exactly 600 ms shows Textura[1], while 750 ms falls in the 700–800 test
            // and shows Textura[3].
            if (gameTime.TotalGameTime.TotalMilliseconds <= 500)
                ManejadorDeEstados.SpriteBatchComun.Draw(Textura[0], Vector2.Zero, Color.White);
            else
                if (gameTime.TotalGameTime.TotalMilliseconds >= 500 &&
                gameTime.TotalGameTime.TotalMilliseconds <= 600)
                    ManejadorDeEstados.SpriteBatchComun.Draw(Textura[1], Vector2.Zero, Color.White);
                else
                    if (gameTime.TotalGameTime.TotalMilliseconds >= 600 &&
                    gameTime.TotalGameTime.TotalMilliseconds <= 700)
                        ManejadorDeEstados.SpriteBatchComun.Draw(Textura[2], Vector2.Zero, Color.White);
                    else
                        if (gameTime.TotalGameTime.TotalMilliseconds >= 700 &&
                        gameTime.TotalGameTime.TotalMilliseconds <= 800)
                            ManejadorDeEstados.SpriteBatchComun.Draw(Textura[3], Vector2.Zero, Color.White);
                        else
                            if (gameTime.TotalGameTime.TotalMilliseconds >= 800 &&
                            gameTime.TotalGameTime.TotalMilliseconds <= 900)
                                ManejadorDeEstados.SpriteBatchComun.Draw(Textura[4], Vector2.Zero, Color.White);
                            else
                                if (gameTime.TotalGameTime.TotalMilliseconds >= 900 &&
                                gameTime.TotalGameTime.TotalMilliseconds <= 1000)
                                    ManejadorDeEstados.SpriteBatchComun.Draw(Textura[5], Vector2.Zero, Color.White);
                                else
                                    if (gameTime.TotalGameTime.TotalMilliseconds >= 1000 &&
                                    gameTime.TotalGameTime.TotalMilliseconds <= 1100)
                                        ManejadorDeEstados.SpriteBatchComun.Draw(Textura[6], Vector2.Zero, Color.White);
                                    else
                                        if (gameTime.TotalGameTime.TotalMilliseconds >= 1100 &&
                                        gameTime.TotalGameTime.TotalMilliseconds <= 1200)
                                            ManejadorDeEstados.SpriteBatchComun.Draw(Textura[7], Vector2.Zero, Color.White);
                                        else
                                            if (gameTime.TotalGameTime.TotalMilliseconds >= 1200 &&
                                            gameTime.TotalGameTime.TotalMilliseconds <= 1300)
                                                ManejadorDeEstados.SpriteBatchComun.Draw(Textura[8], Vector2.Zero, Color.White);
                                            else
                                                if (gameTime.TotalGameTime.TotalMilliseconds >= 1300 &&
                                                gameTime.TotalGameTime.TotalMilliseconds <= 1400)
                                                    ManejadorDeEstados.SpriteBatchComun.Draw(Textura[9], Vector2.Zero, Color.White);
                                                else
                                                    if (gameTime.TotalGameTime.TotalMilliseconds >= 1400)
                                                        ManejadorDeEstados.SpriteBatchComun.Draw(Textura[10], Vector2.Zero, Color.White);
            // End submits the deferred batch, so the chosen frame only reaches the screen here.
            ManejadorDeEstados.SpriteBatchComun.End();
        }
    }
}
