/*
 * Contract for a game state that loads its content and is updated and drawn each frame.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;
namespace DamasChinas
{
    interface IEstadosDeJuego
    {
        void Draw(GameTime gameTime);
        void Update(GameTime gameTime);

        void LoadGraphicsContent(ContentManager Content);
    }
}
