/*
 * Runs the setup menu for a Chinese checkers match: it draws option buttons, reads the shared
 * mouse and keyboard state each frame, and starts a game with the chosen options. The options are
 * player count, search depth, heuristic, which seats are CPU-controlled, and a step-by-step flag.
 * LoadGraphicsContent must run before Update, because the hit regions are built from texture sizes
 * and laid out to match what Draw paints. Update writes the selection arrays, index fields and
 * flags, and Draw reads those same fields to choose textures and to decide how many seat
 * checkboxes to show. Clicking the start button passes the collected values to a new EstadoJuegoDC
 * through ManejadorDeEstados.AgregarEstado.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;

namespace DamasChinas
{
    public class EstadoMenu : IEstadosDeJuego
    {

        // Cargar contenido
        #region Carga de Contenido

        // Texturas
        SpriteFont texto;
        SpriteFont titulosMenu;
        /// <summary>
        /// TexturaButtonJ is the unselected radio button and TexturaButtonJB the selected one;
        /// TexturaCheck and TexturaCheckActivo are the unchecked and checked boxes. fondoMenu2
        /// replaces fondoMenu while the mouse is over the start button.
        /// </summary>
        Texture2D fondoMenu, fondoMenu2, TexturaButtonJ, TexturaButtonJB, TexturaCheck, TexturaCheckActivo;

        // BoundingSpheres de los Botones
        BoundingSphere BComenzar;
        /// <summary>
        /// One circular hit region per player-count option (indices 0..4), built in
        /// LoadGraphicsContent.
        /// </summary>
        BoundingSphere[] BJugador;
        /// <summary>
        /// One circular hit region per depth option (indices 0..7).
        /// </summary>
        BoundingSphere[] BDificultad;
        /// <summary>
        /// One circle per heuristic option: 0..2 for the left column and 3..5 for the right column.
        /// </summary>
        BoundingSphere[] BHeuristica;
        /// <summary>
        /// Rectangles rather than circles, because each one covers the full drawn area of a seat
        /// checkbox (seats 0..5).
        /// </summary>
        BoundingBox[] BCPUoH;

        // Botón de PasoAPaso
        BoundingSphere BPasoAPaso;

        // Posiciones de elementos
        Vector2 PosBComenzar, PosBJugadores, PosBDificultad, PosBHeuristica, PosTituloHeuristica, PosBCPUoH, PosBPasoAPaso;

        // Otros Necesarios
        bool[] esCPU, SelecDificultad, SelecJugadores, SelecHeuristica;
        /// <summary>
        /// numjug is an index, so the player count is numjug + 2 (0..4 gives 2..6 players). numDif
        /// 0..7 becomes depth 1..8 when the game starts, and numHeu 0..5 is passed through
        /// unchanged. All three start at 0, matching the preselected buttons.
        /// </summary>
        int numjug, numDif, numHeu;
        /// <summary>
        /// cambioCheck and cambioCheck2 are press latches, so a checkbox flips once per press and
        /// release instead of on every frame the button is held. SelecComenzar is true while the
        /// mouse hovers over the start button.
        /// </summary>
        bool cambioCheck = false, cambioCheck2 = false, SelecComenzar = false;
        /// <summary>
        /// Step-by-step mode starts enabled, so its checkbox first draws as checked.
        /// </summary>
        bool PasoAPaso = true;

        /// <summary>
        /// Only allocates arrays, sets defaults and fixes layout anchors. Textures are not loaded
        /// yet, so the hit regions stay unset until LoadGraphicsContent runs.
        /// </summary>
        public EstadoMenu()
        {
            // Sets the shared clear colour used behind this screen.
            Game1.ColorFondo = Color.Gray;

            // Arreglos necesarios
            BJugador = new BoundingSphere[5];
            // Array lengths must match the loop bounds in Update and Draw: 5 player options, 8
            // depths, 6 seats and 6 heuristics.
            BDificultad = new BoundingSphere[8];
            BCPUoH = new BoundingBox[6];
            BHeuristica = new BoundingSphere[6];
            SelecJugadores = new bool[5];
            SelecDificultad = new bool[8];
            SelecHeuristica = new bool[6];
            esCPU = new bool[6];

            // Por default 2 jugadores, 1 dificultad, y contempla todos pesos
            SelecJugadores[0] = true;
            SelecDificultad[0] = true;
            SelecHeuristica[0] = true;

            // Posiciones de los elementos
            PosBComenzar = new Vector2(754, 544);
            // Every other anchor except the start and step-by-step buttons is offset from this
            // one. For example, depth sits at x = 60 + 350 = 410, the CPU column at x = 255, the
            // heuristic title at y = 390, and the heuristic buttons at (85, 420).
            PosBJugadores = new Vector2(60, 185);
            PosBDificultad = new Vector2(PosBJugadores.X + 350, PosBJugadores.Y);
            PosBCPUoH = new Vector2(PosBJugadores.X + 195, PosBJugadores.Y);
            PosTituloHeuristica = new Vector2(PosBJugadores.X, PosBJugadores.Y + 205);
            PosBHeuristica = new Vector2(PosBJugadores.X + 25, PosBJugadores.Y + 235);
            PosBPasoAPaso = new Vector2(550, 300);
        }

        #endregion

        #region Colisiones Para Botones
        /// <summary>
        /// Each detector turns the current mouse position into a point at z = 0 and counts a hit
        /// only when the region reports ContainmentType.Contains. They are evaluated against the
        /// mouse state Game1 holds for this frame.
        /// </summary>
        public bool detectarColisionBoton()
        {
            if (BComenzar.Contains(new Vector3(Game1.EstadoRaton.X, Game1.EstadoRaton.Y, 0)) == ContainmentType.Contains) return true;
            else return false;
        }

        /// <summary>
        /// numJug is the option index 0..4, not the player count.
        /// </summary>
        public bool detectarColisionBotonJugadores(int numJug)
        {
            if (BJugador[numJug].Contains(new Vector3(Game1.EstadoRaton.X, Game1.EstadoRaton.Y, 0)) == ContainmentType.Contains) return true;
            else return false;
        }

        /// <summary>
        /// numDif is the depth index 0..7.
        /// </summary>
        public bool detectarColisionBotonDificultad(int numDif)
        {
            if (BDificultad[numDif].Contains(new Vector3(Game1.EstadoRaton.X, Game1.EstadoRaton.Y, 0)) == ContainmentType.Contains) return true;
            else return false;
        }

        /// <summary>
        /// numJugCPU is the seat index 0..5; BCPUoH has an entry for every seat.
        /// </summary>
        public bool detectarColisionCPUoHumano(int numJugCPU)
        {
            if (BCPUoH[numJugCPU].Contains(new Vector3(Game1.EstadoRaton.X, Game1.EstadoRaton.Y, 0)) == ContainmentType.Contains) return true;
            else return false;
        }

        /// <summary>
        /// Hit test for the circle centred on the step-by-step checkbox.
        /// </summary>
        public bool detectarColisionPasoAPaso()
        {
            if (BPasoAPaso.Contains(new Vector3(Game1.EstadoRaton.X, Game1.EstadoRaton.Y, 0)) == ContainmentType.Contains) return true;
            else return false;
        }

        /// <summary>
        /// numHeu is the heuristic index 0..5.
        /// </summary>
        public bool detectarColisionHeuristica(int numHeu)
        {
            if (BHeuristica[numHeu].Contains(new Vector3(Game1.EstadoRaton.X, Game1.EstadoRaton.Y, 0)) == ContainmentType.Contains) return true;
            else return false;
        }
        #endregion

        // Actualizacion (solo mirara si se clickea sobre los botones del menu)
        public void Update(GameTime gameTime)
        {
            // Escape closes the whole game from the menu, through the game instance that
            // ManejadorDeEstados holds.
            if (Game1.EstadoTeclado.IsKeyDown(Keys.Escape))      // Le puse también la tecla Escape
            {
                ManejadorDeEstados.Juego.Exit();
            }

            // Cambiar el número de jugadores
            for (int i = 0; i < 5; i++)
            {
                // This is a radio group: while the button is held over option i, every option is
                // cleared and then only i is set, so exactly one stays true. Holding the button
                // repeats this harmlessly on each frame.
                if (detectarColisionBotonJugadores(i) == true && Game1.EstadoRaton.LeftButton == ButtonState.Pressed)
                {
                    for (int j = 0; j < 5; j++)
                    {
                        SelecJugadores[j] = false;
                    }

                    SelecJugadores[i] = true;

                    // Choosing fewer players turns the seats that drop out back into humans. For
                    // example, i = 1 gives 3 players, so esCPU[3], esCPU[4] and esCPU[5] are
                    // cleared. Without this, a hidden seat could keep a stale CPU flag.
                    numjug = i;
                    // Los jugadores que quedan fuera dejan de ser CPU
                    for (int k = numjug + 2; k < 6; k++)
                    {
                        esCPU[k] = false;
                    }
                }
            }

            // Cambiar dificultad de los CPU
            for (int i = 0; i < 8; i++)
            {
                // The same exclusive selection as the player group, over the eight depth options.
                if (detectarColisionBotonDificultad(i) == true && Game1.EstadoRaton.LeftButton == ButtonState.Pressed)
                {
                    for (int j = 0; j < 8; j++)
                    {
                        SelecDificultad[j] = false;
                    }

                    SelecDificultad[i] = true;

                    numDif = i;
                }
            }

            // Cambiar la heuristica de los CPU
            for (int i = 0; i < 6; i++)
            {
                // The same exclusive selection over all six heuristic buttons, so picking from one
                // column clears the other.
                if (detectarColisionHeuristica(i) == true && Game1.EstadoRaton.LeftButton == ButtonState.Pressed)
                {
                    for (int j = 0; j < 6; j++)
                    {
                        SelecHeuristica[j] = false;
                    }

                    SelecHeuristica[i] = true;

                    numHeu = i;
                }
            }

            // Cambiar el PasoAPaso
            if (cambioCheck2 == false && detectarColisionPasoAPaso() == true && Game1.EstadoRaton.LeftButton == ButtonState.Pressed)
            {
                // A press must begin over the checkbox to arm the latch. The toggle waits for the
                // release.
                cambioCheck2 = true;
            }
            else if (cambioCheck2 == true && detectarColisionPasoAPaso() == true && Game1.EstadoRaton.LeftButton == ButtonState.Released)
            {
                // The value flips only when the button is released over the checkbox while the
                // latch is armed. Held frames do not flip it again.
                PasoAPaso = !PasoAPaso;
                cambioCheck2 = false;
            }
            else if (Game1.EstadoRaton.LeftButton == ButtonState.Released)   // Se solto fuera de la casilla
            {
                // Releasing anywhere else disarms the latch, so dragging off the box cancels the
                // toggle.
                cambioCheck2 = false;
            }

            // Cambiar Controles de los CPU
            for (int i = 0; i < 6; i++)
            {
                // One latch is shared by all six seat boxes. A press over any box arms it, and a
                // release over any box then flips that box's flag.
                if (cambioCheck == false && detectarColisionCPUoHumano(i) == true && Game1.EstadoRaton.LeftButton == ButtonState.Pressed)
                {
                    cambioCheck = true;
                }
                else if (cambioCheck == true && detectarColisionCPUoHumano(i) == true && Game1.EstadoRaton.LeftButton == ButtonState.Released)
                {
                    esCPU[i] = !esCPU[i];
                    cambioCheck = false;
                }
            }
            // This reset runs after the loop, so a release over a box has already toggled it
            // before the latch is cleared.
            if (Game1.EstadoRaton.LeftButton == ButtonState.Released)   // Se solto fuera de las casillas
            {
                cambioCheck = false;
            }

            // Comenzar el Juego
            if (detectarColisionBoton() == true)
            {
                // Hover state is recomputed every frame. Besides gating the click, it makes Draw
                // switch to the alternate background.
                SelecComenzar = true;
            }
            else
                SelecComenzar = false;

            if (SelecComenzar == true && Game1.EstadoRaton.LeftButton == ButtonState.Pressed)
            {
                // Converts the indices into game parameters: numjug + 2 players, numDif + 1 depth,
                // and the raw heuristic index. esCPU is an array, so the new state receives this
                // same array object, not a copy.
                ManejadorDeEstados.AgregarEstado(new EstadoJuegoDC(numjug + 2, esCPU, numDif + 1, numHeu, PasoAPaso), false);   // manda los datos necesarios 
            }
        }

        // Cargar las Texturas necesarias y definir las posiciones de los elementos
        public void LoadGraphicsContent(ContentManager Content)
        {
            // Carga de texturas
            fondoMenu = Content.Load<Texture2D>(@"Content\FondoMenu");
            // Asset names are relative to the ContentManager's root; each Load call must succeed
            // before the hit regions below can read texture sizes.
            fondoMenu2 = Content.Load<Texture2D>(@"Content\FondoMenu2");
            texto = Content.Load<SpriteFont>(@"Content\texto");
            titulosMenu = Content.Load<SpriteFont>(@"Content\titulosMenu");
            TexturaButtonJ = Content.Load<Texture2D>(@"Content\SelecJ");
            TexturaButtonJB = Content.Load<Texture2D>(@"Content\SelecJB");
            TexturaCheck = Content.Load<Texture2D>(@"Content\Check");
            TexturaCheckActivo = Content.Load<Texture2D>(@"Content\CheckActivo");

            // Crear las spheres

            // De los botones relacionados al número de jugadores
            for (int i = 0; i < 5; i++)
            {
                // Centres a circle of radius Height/2 on a square button of side Height, drawn
                // where Draw places it. With Height 30 and i = 0, the button spans y 230..260 and
                // the centre is y = 185 + 15 + 30 + 15 = 245, radius 15. Integer division rounds
                // odd heights down.
                BJugador[i] = new BoundingSphere(new Vector3(PosBJugadores.X + TexturaButtonJ.Height / 2, PosBJugadores.Y + TexturaButtonJ.Height / 2 + TexturaButtonJ.Height * (i + 1) + TexturaButtonJ.Height / 2, 0), TexturaButtonJ.Height / 2);
            }

            // De los botones relacionados a la dificultad de los cpu
            for (int i = 0; i < 8; i++)
            {
                // The same formula as the player buttons, anchored at the depth column.
                BDificultad[i] = new BoundingSphere(new Vector3(PosBDificultad.X + TexturaButtonJ.Height / 2, PosBDificultad.Y + TexturaButtonJ.Height / 2 + TexturaButtonJ.Height * (i + 1) + TexturaButtonJ.Height / 2, 0), TexturaButtonJ.Height / 2);
            }

            // De los botones relacionados a la decisión de un CPU o un humano
            for (int i = 0; i < 6; i++)
            {
                // The box runs from the checkbox's drawn top-left corner to one checkbox width
                // right and one height down, so it covers the whole drawn sprite.
                BCPUoH[i] = new BoundingBox(new Vector3(PosBCPUoH.X, PosBCPUoH.Y + TexturaCheck.Height * (i + 1) + TexturaCheck.Height / 2, 0), new Vector3(PosBCPUoH.X + TexturaCheck.Width, PosBCPUoH.Y + TexturaCheck.Height * (i + 2) + TexturaCheck.Height / 2, 0));
            }

            // De los botones relacionados a seleccionar cual heuristica se emplea
            BHeuristica[0] = new BoundingSphere(new Vector3(PosBHeuristica.X + TexturaButtonJ.Width / 2, PosBHeuristica.Y + TexturaButtonJ.Height * 2, 0), TexturaButtonJ.Height / 2);
            // Entries 1 and 2 sit under the sub-heading, indented by 3/2 of a button width. Their
            // centres at 5 and 6 button heights down match the draw offsets (i + 3) * Height +
            // Height / 2 plus half a button.
            BHeuristica[1] = new BoundingSphere(new Vector3(PosBHeuristica.X + TexturaButtonJ.Width / 2 + TexturaButtonJ.Width * 3 / 2, PosBHeuristica.Y + TexturaButtonJ.Height * 5, 0), TexturaButtonJ.Height / 2);
            BHeuristica[2] = new BoundingSphere(new Vector3(PosBHeuristica.X + TexturaButtonJ.Width / 2 + TexturaButtonJ.Width * 3 / 2, PosBHeuristica.Y + TexturaButtonJ.Height * 6, 0), TexturaButtonJ.Height / 2);
            // Entries 3..5 repeat the left-column positions shifted 280 px right, matching the
            // right column in Draw.
            BHeuristica[3] = new BoundingSphere(new Vector3(PosBHeuristica.X + 280 + TexturaButtonJ.Width / 2, PosBHeuristica.Y + TexturaButtonJ.Height * 2, 0), TexturaButtonJ.Height / 2);
            BHeuristica[4] = new BoundingSphere(new Vector3(PosBHeuristica.X + 280 + TexturaButtonJ.Width / 2 + TexturaButtonJ.Width * 3 / 2, PosBHeuristica.Y + TexturaButtonJ.Height * 5, 0), TexturaButtonJ.Height / 2);
            BHeuristica[5] = new BoundingSphere(new Vector3(PosBHeuristica.X + 280 + TexturaButtonJ.Width / 2 + TexturaButtonJ.Width * 3 / 2, PosBHeuristica.Y + TexturaButtonJ.Height * 6, 0), TexturaButtonJ.Height / 2);

            // De los botones relacionados al inicio del juego
            BComenzar = new BoundingSphere(new Vector3(PosBComenzar.X, PosBComenzar.Y, 0), 88);

            // Botón relacionado con PasoAPaso
            BPasoAPaso = new BoundingSphere(new Vector3(PosBPasoAPaso.X, PosBPasoAPaso.Y, 0), TexturaCheckActivo.Width / 2);
        }

        // Dibujar el menu
        public void Draw(GameTime gameTime)
        {
            // Every sprite for the menu goes through the shared SpriteBatch between this Begin and
            // the End at the bottom of Draw.
            ManejadorDeEstados.SpriteBatchComun.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend);

            // Dibujar Fondo
            if(SelecComenzar == false)
            ManejadorDeEstados.SpriteBatchComun.Draw(fondoMenu, Vector2.Zero, Color.White);
            else
            ManejadorDeEstados.SpriteBatchComun.Draw(fondoMenu2, Vector2.Zero, Color.White);

            // Each option group is a heading followed by rows spaced one button height apart,
            // starting 1.5 heights below the heading.
            ManejadorDeEstados.SpriteBatchComun.DrawString(titulosMenu, "Numero de jugadores:", new Vector2(PosBJugadores.X, PosBJugadores.Y), Color.BlanchedAlmond);

            // Dibujar los botones, primero en modo no seleccionado y luego en modo selecccionado, cada uno relacionados a el numero de jugadores
            for (int i = 0; i < 5; i++)
            {
                // Labels show the player count, so index i is written as i + 2.
                ManejadorDeEstados.SpriteBatchComun.DrawString(texto, (i + 2) + " Jugadores", new Vector2(PosBJugadores.X + TexturaButtonJ.Height * 3 / 2, PosBJugadores.Y + TexturaButtonJ.Height * (i + 1) + TexturaButtonJ.Height / 2), Color.White);

                // The selected option shows TexturaButtonJB, and the others show TexturaButtonJ at
                // the same spot.
                if (SelecJugadores[i] == false)
                    ManejadorDeEstados.SpriteBatchComun.Draw(TexturaButtonJ, new Vector2(PosBJugadores.X, PosBJugadores.Y + TexturaButtonJ.Height * (i + 1) + TexturaButtonJ.Height / 2), Color.White);

                else
                    ManejadorDeEstados.SpriteBatchComun.Draw(TexturaButtonJB, new Vector2(PosBJugadores.X, PosBJugadores.Y + TexturaButtonJ.Height * (i + 1) + TexturaButtonJ.Height / 2), Color.White);
            }

            // Dibujar los botones, primero en modo no seleccionado y luego en modo selecccionado, cada uno relacionados a la dificultad de los CPU
            ManejadorDeEstados.SpriteBatchComun.DrawString(titulosMenu, "Nivel de profundidad:", new Vector2(PosBDificultad.X, PosBDificultad.Y), Color.BlanchedAlmond);
            for (int i = 0; i < 8; i++)
            {
                // Labels show depth i + 1, matching the numDif + 1 value passed to the game.
                ManejadorDeEstados.SpriteBatchComun.DrawString(texto, "Nivel " + (i + 1), new Vector2(PosBDificultad.X + TexturaButtonJ.Height * 3 / 2, PosBDificultad.Y + TexturaButtonJ.Height * (i + 1) + TexturaButtonJ.Height / 2), Color.White);

                if (SelecDificultad[i] == false)
                    ManejadorDeEstados.SpriteBatchComun.Draw(TexturaButtonJ, new Vector2(PosBDificultad.X, PosBDificultad.Y + TexturaButtonJ.Height * (i + 1) + TexturaButtonJ.Height / 2), Color.White);

                else
                    ManejadorDeEstados.SpriteBatchComun.Draw(TexturaButtonJB, new Vector2(PosBDificultad.X, PosBDificultad.Y + TexturaButtonJ.Height * (i + 1) + TexturaButtonJ.Height / 2), Color.White);
            }

            // Dibujar los botones, primero en modo no seleccionado y luego en modo selecccionado, cada uno relacionados a si el jugador es un CPU o un humano
            ManejadorDeEstados.SpriteBatchComun.DrawString(titulosMenu, "Jugadores CPU:", new Vector2(PosBCPUoH.X, PosBCPUoH.Y), Color.BlanchedAlmond);

            // Only the seats in play (numjug + 2) get a checkbox and label, so the list shrinks
            // when the player count changes.
            for (int i = 0; i < numjug + 2; i++)
            {
                if (esCPU[i] == false)
                    ManejadorDeEstados.SpriteBatchComun.Draw(TexturaCheck, new Vector2(PosBCPUoH.X, PosBCPUoH.Y + TexturaCheck.Height * (i + 1) + TexturaCheck.Height / 2), Color.White);
                
                else
                    ManejadorDeEstados.SpriteBatchComun.Draw(TexturaCheckActivo, new Vector2(PosBCPUoH.X, PosBCPUoH.Y + TexturaCheck.Height * (i + 1) + TexturaCheck.Height / 2), Color.White);
                
                ManejadorDeEstados.SpriteBatchComun.DrawString(texto, "Jugador " + (i + 1), new Vector2(PosBCPUoH.X + TexturaCheck.Width * 3 / 2, PosBCPUoH.Y + TexturaCheck.Height * (i + 1) + TexturaCheck.Height / 2), Color.White);
            }

            // Va paso a paso?
            ManejadorDeEstados.SpriteBatchComun.DrawString(titulosMenu, "Ir paso a paso", new Vector2(PosBPasoAPaso.X + TexturaCheck.Width, PosBPasoAPaso.Y - TexturaCheck.Height / 2), Color.PowderBlue);

            // The checkbox is offset by half its size so that it sits centred on its anchor, where
            // the hit circle is.
            if (PasoAPaso == false)
                ManejadorDeEstados.SpriteBatchComun.Draw(TexturaCheck, new Vector2(PosBPasoAPaso.X - TexturaCheck.Width / 2, PosBPasoAPaso.Y - TexturaCheck.Height / 2), Color.White);

            else
                ManejadorDeEstados.SpriteBatchComun.Draw(TexturaCheckActivo, new Vector2(PosBPasoAPaso.X - TexturaCheck.Width / 2, PosBPasoAPaso.Y - TexturaCheck.Height / 2), Color.White);

            // Tipo de Heuristica
            ManejadorDeEstados.SpriteBatchComun.DrawString(titulosMenu, "Tipo de heuristica:", new Vector2(PosTituloHeuristica.X, PosTituloHeuristica.Y), Color.BlanchedAlmond);

            // The left heuristic column (indices 0..2) weighs all players. The right column
            // (indices 3..5) weighs only the current player, going by these labels.
            ManejadorDeEstados.SpriteBatchComun.DrawString(texto, "Contemplando todos los Pesos:", new Vector2(PosBHeuristica.X, PosBHeuristica.Y), Color.Yellow);
            for (int i = 0; i < 3; i++)
            {
                if (i == 0)
                {
                    // Option 0 sits in the first row directly below the column heading.
                    ManejadorDeEstados.SpriteBatchComun.DrawString(texto, "Distancias Totales", new Vector2(PosBHeuristica.X + TexturaButtonJ.Height * 3 / 2, PosBHeuristica.Y + TexturaButtonJ.Height * (i + 1) + TexturaButtonJ.Height / 2), Color.Orange);
                    
                    if (SelecHeuristica[i] == false)
                    ManejadorDeEstados.SpriteBatchComun.Draw(TexturaButtonJ, new Vector2(PosBHeuristica.X, PosBHeuristica.Y + TexturaButtonJ.Height * (i + 1) + TexturaButtonJ.Height / 2), Color.White);

                    else
                    ManejadorDeEstados.SpriteBatchComun.Draw(TexturaButtonJB, new Vector2(PosBHeuristica.X, PosBHeuristica.Y + TexturaButtonJ.Height * (i + 1) + TexturaButtonJ.Height / 2), Color.White);
                }
                if (i == 1)
                {
                    // This sub-heading occupies row 3 with no half-row offset. Options 1 and 2
                    // below it are indented by 3/2 of a button width, with their labels indented
                    // further.
                    ManejadorDeEstados.SpriteBatchComun.DrawString(texto, "Distancias a casilla mas lejana:", new Vector2(PosBHeuristica.X + TexturaButtonJ.Height * 3 / 2, PosBHeuristica.Y + TexturaButtonJ.Height * (i + 2)), Color.Orange);
                    ManejadorDeEstados.SpriteBatchComun.DrawString(texto, "Todas las fichas", new Vector2(PosBHeuristica.X + TexturaButtonJ.Height * 6 / 2, PosBHeuristica.Y + TexturaButtonJ.Height * (i + 3) + TexturaButtonJ.Height / 2), Color.Red);

                    // Index 1 corresponds to BHeuristica[1], whose centre matches this indented
                    // position.
                    if (SelecHeuristica[i] == false)
                    ManejadorDeEstados.SpriteBatchComun.Draw(TexturaButtonJ, new Vector2(PosBHeuristica.X + TexturaButtonJ.Height * 3 / 2, PosBHeuristica.Y + TexturaButtonJ.Height * (i + 3) + TexturaButtonJ.Height / 2), Color.White);

                    else
                    ManejadorDeEstados.SpriteBatchComun.Draw(TexturaButtonJB, new Vector2(PosBHeuristica.X + TexturaButtonJ.Height * 3 / 2, PosBHeuristica.Y + TexturaButtonJ.Height * (i + 3) + TexturaButtonJ.Height / 2), Color.White);
                }
                if (i == 2)
                {
                    // Option 2 is one row below option 1, with the same indent.
                    ManejadorDeEstados.SpriteBatchComun.DrawString(texto, "Solo fichas Por Colocar", new Vector2(PosBHeuristica.X + TexturaButtonJ.Height * 6 / 2, PosBHeuristica.Y + TexturaButtonJ.Height * (i + 3) + TexturaButtonJ.Height / 2), Color.Red);

                    if (SelecHeuristica[i] == false)
                    ManejadorDeEstados.SpriteBatchComun.Draw(TexturaButtonJ, new Vector2(PosBHeuristica.X + TexturaButtonJ.Height * 3 / 2, PosBHeuristica.Y + TexturaButtonJ.Height * (i + 3) + TexturaButtonJ.Height / 2), Color.White);

                    else
                    ManejadorDeEstados.SpriteBatchComun.Draw(TexturaButtonJB, new Vector2(PosBHeuristica.X + TexturaButtonJ.Height * 3 / 2, PosBHeuristica.Y + TexturaButtonJ.Height * (i + 3) + TexturaButtonJ.Height / 2), Color.White);
                }
            }

            // The right column repeats the left layout 280 px to the right, and reads
            // SelecHeuristica[i + 3] so that it maps onto indices 3..5.
            ManejadorDeEstados.SpriteBatchComun.DrawString(texto, "Contemplando Pesos Jugador Actual:", new Vector2(PosBHeuristica.X + 280, PosBHeuristica.Y), Color.Yellow);
            for (int i = 0; i < 3; i++)
            {
                if (i == 0)
                {
                    ManejadorDeEstados.SpriteBatchComun.DrawString(texto, "Distancias Totales", new Vector2(PosBHeuristica.X + 280 + TexturaButtonJ.Height * 3 / 2, PosBHeuristica.Y + TexturaButtonJ.Height * (i + 1) + TexturaButtonJ.Height / 2), Color.Orange);

                    // Option 3 sits in the first row directly below the right column's heading.
                    if (SelecHeuristica[i + 3] == false)
                        ManejadorDeEstados.SpriteBatchComun.Draw(TexturaButtonJ, new Vector2(PosBHeuristica.X + 280, PosBHeuristica.Y + TexturaButtonJ.Height * (i + 1) + TexturaButtonJ.Height / 2), Color.White);

                    else
                        ManejadorDeEstados.SpriteBatchComun.Draw(TexturaButtonJB, new Vector2(PosBHeuristica.X + 280, PosBHeuristica.Y + TexturaButtonJ.Height * (i + 1) + TexturaButtonJ.Height / 2), Color.White);
                }
                if (i == 1)
                {
                    ManejadorDeEstados.SpriteBatchComun.DrawString(texto, "Distancias a casilla mas lejana:", new Vector2(PosBHeuristica.X + 280 + TexturaButtonJ.Height * 3 / 2, PosBHeuristica.Y + TexturaButtonJ.Height * (i + 2)), Color.Orange);
                    ManejadorDeEstados.SpriteBatchComun.DrawString(texto, "Todas las fichas", new Vector2(PosBHeuristica.X + 280 + TexturaButtonJ.Height * 6 / 2, PosBHeuristica.Y + TexturaButtonJ.Height * (i + 3) + TexturaButtonJ.Height / 2), Color.Red);

                    // Index 4 corresponds to BHeuristica[4], placed at the same indent as option
                    // 1, shifted by 280 px.
                    if (SelecHeuristica[i + 3] == false)
                        ManejadorDeEstados.SpriteBatchComun.Draw(TexturaButtonJ, new Vector2(PosBHeuristica.X + 280 + TexturaButtonJ.Height * 3 / 2, PosBHeuristica.Y + TexturaButtonJ.Height * (i + 3) + TexturaButtonJ.Height / 2), Color.White);

                    else
                        ManejadorDeEstados.SpriteBatchComun.Draw(TexturaButtonJB, new Vector2(PosBHeuristica.X + 280 + TexturaButtonJ.Height * 3 / 2, PosBHeuristica.Y + TexturaButtonJ.Height * (i + 3) + TexturaButtonJ.Height / 2), Color.White);
                }
                if (i == 2)
                {
                    ManejadorDeEstados.SpriteBatchComun.DrawString(texto, "Solo fichas Por Colocar", new Vector2(PosBHeuristica.X + 280 + TexturaButtonJ.Height * 6 / 2, PosBHeuristica.Y + TexturaButtonJ.Height * (i + 3) + TexturaButtonJ.Height / 2), Color.Red);

                    // Index 5 corresponds to BHeuristica[5], one row below option 4.
                    if (SelecHeuristica[i + 3] == false)
                        ManejadorDeEstados.SpriteBatchComun.Draw(TexturaButtonJ, new Vector2(PosBHeuristica.X + 280 + TexturaButtonJ.Height * 3 / 2, PosBHeuristica.Y + TexturaButtonJ.Height * (i + 3) + TexturaButtonJ.Height / 2), Color.White);

                    else
                        ManejadorDeEstados.SpriteBatchComun.Draw(TexturaButtonJB, new Vector2(PosBHeuristica.X + 280 + TexturaButtonJ.Height * 3 / 2, PosBHeuristica.Y + TexturaButtonJ.Height * (i + 3) + TexturaButtonJ.Height / 2), Color.White);
                }
            }

            // Closes the batch opened at the top of Draw; every draw call for the menu must happen
            // before this line.
            ManejadorDeEstados.SpriteBatchComun.End();
        }
    }
}
