/*
 * Represents one playing piece as a sprite: it keeps its board square index, a screen position for
 * its texture, and a collision sphere rebuilt on each Update. While selected it follows the mouse;
 * mover puts it back on a board point given as a centre.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace DamasChinas
{
    public class ficha
    {
        public Vector2 posicion;
        public BoundingSphere fEsfera;
        public bool activo;
        public bool seleccionada;
        public int numcasilla;
        public Texture2D Textura;
        public ficha(int n)
        {
            activo = true;
            seleccionada = false;
            numcasilla = n;
            // Offsets the square's point by 17 and 15 so the texture starts above and left of it,
            // since Textura is not set yet.
            posicion = new Vector2(Estaticos.Posicion[n].X - 17, Estaticos.Posicion[n].Y - 15);
        }
        public void desactivarFicha()
        {
            activo = false;
        }
        public void seleccionar()
        {
            seleccionada = true;
        }
        public void deseleccionar()
        {
            seleccionada = false;
        }
        public void mover(Vector2 pos)
        {
             // Centres the texture on pos using half the width for both axes: width 34 and pos
             // (100,200) give (83,183).
             posicion.X = pos.X - Textura.Width / 2;
             posicion.Y = pos.Y - Textura.Width / 2;
        }
        public void cambiarCasilla(int x)
        {
            numcasilla = x;
        }
        public void Update(Rectangle window)
        { 
            Vector2 centroFicha = new Vector2(Textura.Width / 2, Textura.Height / 2);
            if (!activo)
                return;
            if (seleccionada)
            {

                posicion.X = Mouse.GetState().X - Textura.Width / 2;
                posicion.Y = Mouse.GetState().Y - Textura.Width / 2;
            }
            centroFicha += posicion;
            // Sphere centred on the texture with radius half its width, refreshed only for active
            // pieces.
            fEsfera = new BoundingSphere(new Vector3(centroFicha, 0), Textura.Width / 2);
        }
        public void Draw(SpriteBatch sbatch)
        {
            if (activo)
                sbatch.Draw(Textura, posicion, Color.White);
        }
    }
}
