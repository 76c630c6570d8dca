/*
 * Builds and holds a board model of 121 cells plus the Jugador objects for one game, where each
 * casilla records whether it holds a piece, whose piece it is, and a separate checked flag. The
 * tablero constructor fills cells 0–59 according to the player count, placing ten pieces in each
 * active seat's block of ten. It then creates cells 60–120 empty and finally creates the players
 * in seat order. Cells are changed afterwards through colocarFicha and quitarFicha, and
 * tablero.Update passes the window rectangle on to each player.
 */
using Microsoft.Xna.Framework;
namespace DamasChinas
{
    /// <summary>
    /// Board state for one game: the cell array is the only record of where pieces stand, and the
    /// player array holds one Jugador per accepted seat, packed without gaps.
    /// </summary>
    public class tablero
    {

        /// <summary>
        /// Holds 121 cells indexed 0–120. Indices 0–59 form six blocks of ten, where 0-based block
        /// b belongs to seat b+1, so index 37 is piece 7 of seat 4. Indices 60–120 start empty in
        /// every layout.
        /// </summary>
        public casilla[] casillas;
        /// <summary>
        /// Its length equals the player count, and its entries follow the ascending seat order of
        /// the loop at the end of the constructor.
        /// </summary>
        public Jugador[] jugadores;
        /// <summary>
        /// numjug selects the start layout. For 2 to 6 every index 0–120 gets a cell and
        /// casillas[k].numcasilla equals k. Any other value matches no case, so entries 0–59 stay
        /// null while 60–120 are still created.
        /// </summary>
        public tablero(int numjug)
        {
            // Next free slot in jugadores; it only advances when a seat is accepted, which keeps
            // the array packed from index 0.
            int cont = 0;
            this.casillas = new casilla[121];
            // Each case fills all of 0–59. An active seat's block gets ten occupied cells with
            // pieces 0–9, and a block without a seat gets empty cells numbered by their index.
            switch (numjug)
            {
                // Two players: the seat-1 block 0–9 and the seat-4 block 30–39 hold pieces, and
                // the blocks for seats 2, 3, 5 and 6 are empty.
                case 2:
                    // For this occupied cell numcasilla comes out as (1-1)*10+0 = 0, matching its
                    // index; the same formula gives 9 for piece 9.
                    this.casillas[0] = new casilla(0, 1);
                    this.casillas[1] = new casilla(1, 1);
                    this.casillas[2] = new casilla(2, 1);
                    this.casillas[3] = new casilla(3, 1);
                    this.casillas[4] = new casilla(4, 1);
                    this.casillas[5] = new casilla(5, 1);
                    this.casillas[6] = new casilla(6, 1);
                    this.casillas[7] = new casilla(7, 1);
                    this.casillas[8] = new casilla(8, 1);
                    this.casillas[9] = new casilla(9, 1);
                    this.casillas[10] = new casilla(10);
                    this.casillas[11] = new casilla(11);
                    this.casillas[12] = new casilla(12);
                    this.casillas[13] = new casilla(13);
                    this.casillas[14] = new casilla(14);
                    this.casillas[15] = new casilla(15);
                    this.casillas[16] = new casilla(16);
                    this.casillas[17] = new casilla(17);
                    this.casillas[18] = new casilla(18);
                    this.casillas[19] = new casilla(19);
                    this.casillas[20] = new casilla(20);
                    this.casillas[21] = new casilla(21);
                    this.casillas[22] = new casilla(22);
                    this.casillas[23] = new casilla(23);
                    this.casillas[24] = new casilla(24);
                    this.casillas[25] = new casilla(25);
                    this.casillas[26] = new casilla(26);
                    this.casillas[27] = new casilla(27);
                    this.casillas[28] = new casilla(28);
                    this.casillas[29] = new casilla(29);
                    // Seat 4's block starts at (4-1)*10 = 30, so piece 0 lands on index 30,
                    // directly after the empty block 20–29.
                    this.casillas[30] = new casilla(0, 4);
                    this.casillas[31] = new casilla(1, 4);
                    this.casillas[32] = new casilla(2, 4);
                    this.casillas[33] = new casilla(3, 4);
                    this.casillas[34] = new casilla(4, 4);
                    this.casillas[35] = new casilla(5, 4);
                    this.casillas[36] = new casilla(6, 4);
                    this.casillas[37] = new casilla(7, 4);
                    this.casillas[38] = new casilla(8, 4);
                    this.casillas[39] = new casilla(9, 4);
                    // Empty cells take their index directly as numcasilla, with -1 in the piece
                    // and player fields.
                    this.casillas[40] = new casilla(40);
                    this.casillas[41] = new casilla(41);
                    this.casillas[42] = new casilla(42);
                    this.casillas[43] = new casilla(43);
                    this.casillas[44] = new casilla(44);
                    this.casillas[45] = new casilla(45);
                    this.casillas[46] = new casilla(46);
                    this.casillas[47] = new casilla(47);
                    this.casillas[48] = new casilla(48);
                    this.casillas[49] = new casilla(49);
                    this.casillas[50] = new casilla(50);
                    this.casillas[51] = new casilla(51);
                    this.casillas[52] = new casilla(52);
                    this.casillas[53] = new casilla(53);
                    this.casillas[54] = new casilla(54);
                    this.casillas[55] = new casilla(55);
                    this.casillas[56] = new casilla(56);
                    this.casillas[57] = new casilla(57);
                    this.casillas[58] = new casilla(58);
                    this.casillas[59] = new casilla(59);
                    break;

                // Three players: seats 1, 3 and 5 occupy indices 0–9, 20–29 and 40–49, and the
                // blocks between them stay empty.
                case 3:
                    this.casillas[0] = new casilla(0, 1);
                    this.casillas[1] = new casilla(1, 1);
                    this.casillas[2] = new casilla(2, 1);
                    this.casillas[3] = new casilla(3, 1);
                    this.casillas[4] = new casilla(4, 1);
                    this.casillas[5] = new casilla(5, 1);
                    this.casillas[6] = new casilla(6, 1);
                    this.casillas[7] = new casilla(7, 1);
                    this.casillas[8] = new casilla(8, 1);
                    this.casillas[9] = new casilla(9, 1);
                    this.casillas[10] = new casilla(10);
                    this.casillas[11] = new casilla(11);
                    this.casillas[12] = new casilla(12);
                    this.casillas[13] = new casilla(13);
                    this.casillas[14] = new casilla(14);
                    this.casillas[15] = new casilla(15);
                    this.casillas[16] = new casilla(16);
                    this.casillas[17] = new casilla(17);
                    this.casillas[18] = new casilla(18);
                    this.casillas[19] = new casilla(19);
                    // Piece 0 of seat 3 gives (3-1)*10+0 = 20, its own index.
                    this.casillas[20] = new casilla(0, 3);
                    this.casillas[21] = new casilla(1, 3);
                    this.casillas[22] = new casilla(2, 3);
                    this.casillas[23] = new casilla(3, 3);
                    this.casillas[24] = new casilla(4, 3);
                    this.casillas[25] = new casilla(5, 3);
                    this.casillas[26] = new casilla(6, 3);
                    this.casillas[27] = new casilla(7, 3);
                    this.casillas[28] = new casilla(8, 3);
                    this.casillas[29] = new casilla(9, 3);
                    this.casillas[30] = new casilla(30);
                    this.casillas[31] = new casilla(31);
                    this.casillas[32] = new casilla(32);
                    this.casillas[33] = new casilla(33);
                    this.casillas[34] = new casilla(34);
                    this.casillas[35] = new casilla(35);
                    this.casillas[36] = new casilla(36);
                    this.casillas[37] = new casilla(37);
                    this.casillas[38] = new casilla(38);
                    this.casillas[39] = new casilla(39);
                    // Seat 5's block runs from (5-1)*10 = 40 up to 49.
                    this.casillas[40] = new casilla(0, 5);
                    this.casillas[41] = new casilla(1, 5);
                    this.casillas[42] = new casilla(2, 5);
                    this.casillas[43] = new casilla(3, 5);
                    this.casillas[44] = new casilla(4, 5);
                    this.casillas[45] = new casilla(5, 5);
                    this.casillas[46] = new casilla(6, 5);
                    this.casillas[47] = new casilla(7, 5);
                    this.casillas[48] = new casilla(8, 5);
                    this.casillas[49] = new casilla(9, 5);
                    this.casillas[50] = new casilla(50);
                    this.casillas[51] = new casilla(51);
                    this.casillas[52] = new casilla(52);
                    this.casillas[53] = new casilla(53);
                    this.casillas[54] = new casilla(54);
                    this.casillas[55] = new casilla(55);
                    this.casillas[56] = new casilla(56);
                    this.casillas[57] = new casilla(57);
                    this.casillas[58] = new casilla(58);
                    this.casillas[59] = new casilla(59);
                    break;

                // Four players: seats 1, 2, 4 and 5 hold pieces, and only the seat-3 block 20–29
                // and the seat-6 block 50–59 stay empty.
                case 4:
                    this.casillas[0] = new casilla(0, 1);
                    this.casillas[1] = new casilla(1, 1);
                    this.casillas[2] = new casilla(2, 1);
                    this.casillas[3] = new casilla(3, 1);
                    this.casillas[4] = new casilla(4, 1);
                    this.casillas[5] = new casilla(5, 1);
                    this.casillas[6] = new casilla(6, 1);
                    this.casillas[7] = new casilla(7, 1);
                    this.casillas[8] = new casilla(8, 1);
                    this.casillas[9] = new casilla(9, 1);
                    // Seat 2's block starts at (2-1)*10 = 10, right after seat 1's.
                    this.casillas[10] = new casilla(0, 2);
                    this.casillas[11] = new casilla(1, 2);
                    this.casillas[12] = new casilla(2, 2);
                    this.casillas[13] = new casilla(3, 2);
                    this.casillas[14] = new casilla(4, 2);
                    this.casillas[15] = new casilla(5, 2);
                    this.casillas[16] = new casilla(6, 2);
                    this.casillas[17] = new casilla(7, 2);
                    this.casillas[18] = new casilla(8, 2);
                    this.casillas[19] = new casilla(9, 2);
                    this.casillas[20] = new casilla(20);
                    this.casillas[21] = new casilla(21);
                    this.casillas[22] = new casilla(22);
                    this.casillas[23] = new casilla(23);
                    this.casillas[24] = new casilla(24);
                    this.casillas[25] = new casilla(25);
                    this.casillas[26] = new casilla(26);
                    this.casillas[27] = new casilla(27);
                    this.casillas[28] = new casilla(28);
                    this.casillas[29] = new casilla(29);
                    // Seat 4 again starts at index 30, the same as in the two-player layout.
                    this.casillas[30] = new casilla(0, 4);
                    this.casillas[31] = new casilla(1, 4);
                    this.casillas[32] = new casilla(2, 4);
                    this.casillas[33] = new casilla(3, 4);
                    this.casillas[34] = new casilla(4, 4);
                    this.casillas[35] = new casilla(5, 4);
                    this.casillas[36] = new casilla(6, 4);
                    this.casillas[37] = new casilla(7, 4);
                    this.casillas[38] = new casilla(8, 4);
                    this.casillas[39] = new casilla(9, 4);
                    this.casillas[40] = new casilla(0, 5);
                    this.casillas[41] = new casilla(1, 5);
                    this.casillas[42] = new casilla(2, 5);
                    this.casillas[43] = new casilla(3, 5);
                    this.casillas[44] = new casilla(4, 5);
                    this.casillas[45] = new casilla(5, 5);
                    this.casillas[46] = new casilla(6, 5);
                    this.casillas[47] = new casilla(7, 5);
                    this.casillas[48] = new casilla(8, 5);
                    this.casillas[49] = new casilla(9, 5);
                    this.casillas[50] = new casilla(50);
                    this.casillas[51] = new casilla(51);
                    this.casillas[52] = new casilla(52);
                    this.casillas[53] = new casilla(53);
                    this.casillas[54] = new casilla(54);
                    this.casillas[55] = new casilla(55);
                    this.casillas[56] = new casilla(56);
                    this.casillas[57] = new casilla(57);
                    this.casillas[58] = new casilla(58);
                    this.casillas[59] = new casilla(59);

                    break;

                // Five players: seats 1 to 5 fill 0–49, and only the seat-6 block 50–59 is empty.
                case 5:
                    this.casillas[0] = new casilla(0, 1);
                    this.casillas[1] = new casilla(1, 1);
                    this.casillas[2] = new casilla(2, 1);
                    this.casillas[3] = new casilla(3, 1);
                    this.casillas[4] = new casilla(4, 1);
                    this.casillas[5] = new casilla(5, 1);
                    this.casillas[6] = new casilla(6, 1);
                    this.casillas[7] = new casilla(7, 1);
                    this.casillas[8] = new casilla(8, 1);
                    this.casillas[9] = new casilla(9, 1);
                    this.casillas[10] = new casilla(0, 2);
                    this.casillas[11] = new casilla(1, 2);
                    this.casillas[12] = new casilla(2, 2);
                    this.casillas[13] = new casilla(3, 2);
                    this.casillas[14] = new casilla(4, 2);
                    this.casillas[15] = new casilla(5, 2);
                    this.casillas[16] = new casilla(6, 2);
                    this.casillas[17] = new casilla(7, 2);
                    this.casillas[18] = new casilla(8, 2);
                    this.casillas[19] = new casilla(9, 2);
                    this.casillas[20] = new casilla(0, 3);
                    this.casillas[21] = new casilla(1, 3);
                    this.casillas[22] = new casilla(2, 3);
                    this.casillas[23] = new casilla(3, 3);
                    this.casillas[24] = new casilla(4, 3);
                    this.casillas[25] = new casilla(5, 3);
                    this.casillas[26] = new casilla(6, 3);
                    this.casillas[27] = new casilla(7, 3);
                    this.casillas[28] = new casilla(8, 3);
                    this.casillas[29] = new casilla(9, 3);
                    this.casillas[30] = new casilla(0, 4);
                    this.casillas[31] = new casilla(1, 4);
                    this.casillas[32] = new casilla(2, 4);
                    this.casillas[33] = new casilla(3, 4);
                    this.casillas[34] = new casilla(4, 4);
                    this.casillas[35] = new casilla(5, 4);
                    this.casillas[36] = new casilla(6, 4);
                    this.casillas[37] = new casilla(7, 4);
                    this.casillas[38] = new casilla(8, 4);
                    this.casillas[39] = new casilla(9, 4);
                    this.casillas[40] = new casilla(0, 5);
                    this.casillas[41] = new casilla(1, 5);
                    this.casillas[42] = new casilla(2, 5);
                    this.casillas[43] = new casilla(3, 5);
                    this.casillas[44] = new casilla(4, 5);
                    this.casillas[45] = new casilla(5, 5);
                    this.casillas[46] = new casilla(6, 5);
                    this.casillas[47] = new casilla(7, 5);
                    this.casillas[48] = new casilla(8, 5);
                    this.casillas[49] = new casilla(9, 5);
                    this.casillas[50] = new casilla(50);
                    this.casillas[51] = new casilla(51);
                    this.casillas[52] = new casilla(52);
                    this.casillas[53] = new casilla(53);
                    this.casillas[54] = new casilla(54);
                    this.casillas[55] = new casilla(55);
                    this.casillas[56] = new casilla(56);
                    this.casillas[57] = new casilla(57);
                    this.casillas[58] = new casilla(58);
                    this.casillas[59] = new casilla(59);
                    break;

                // Six players: every block in 0–59 is occupied, with ten pieces per seat.
                case 6:
                    this.casillas[0] = new casilla(0, 1);
                    this.casillas[1] = new casilla(1, 1);
                    this.casillas[2] = new casilla(2, 1);
                    this.casillas[3] = new casilla(3, 1);
                    this.casillas[4] = new casilla(4, 1);
                    this.casillas[5] = new casilla(5, 1);
                    this.casillas[6] = new casilla(6, 1);
                    this.casillas[7] = new casilla(7, 1);
                    this.casillas[8] = new casilla(8, 1);
                    this.casillas[9] = new casilla(9, 1);
                    this.casillas[10] = new casilla(0, 2);
                    this.casillas[11] = new casilla(1, 2);
                    this.casillas[12] = new casilla(2, 2);
                    this.casillas[13] = new casilla(3, 2);
                    this.casillas[14] = new casilla(4, 2);
                    this.casillas[15] = new casilla(5, 2);
                    this.casillas[16] = new casilla(6, 2);
                    this.casillas[17] = new casilla(7, 2);
                    this.casillas[18] = new casilla(8, 2);
                    this.casillas[19] = new casilla(9, 2);
                    this.casillas[20] = new casilla(0, 3);
                    this.casillas[21] = new casilla(1, 3);
                    this.casillas[22] = new casilla(2, 3);
                    this.casillas[23] = new casilla(3, 3);
                    this.casillas[24] = new casilla(4, 3);
                    this.casillas[25] = new casilla(5, 3);
                    this.casillas[26] = new casilla(6, 3);
                    this.casillas[27] = new casilla(7, 3);
                    this.casillas[28] = new casilla(8, 3);
                    this.casillas[29] = new casilla(9, 3);
                    this.casillas[30] = new casilla(0, 4);
                    this.casillas[31] = new casilla(1, 4);
                    this.casillas[32] = new casilla(2, 4);
                    this.casillas[33] = new casilla(3, 4);
                    this.casillas[34] = new casilla(4, 4);
                    this.casillas[35] = new casilla(5, 4);
                    this.casillas[36] = new casilla(6, 4);
                    this.casillas[37] = new casilla(7, 4);
                    this.casillas[38] = new casilla(8, 4);
                    this.casillas[39] = new casilla(9, 4);
                    this.casillas[40] = new casilla(0, 5);
                    this.casillas[41] = new casilla(1, 5);
                    this.casillas[42] = new casilla(2, 5);
                    this.casillas[43] = new casilla(3, 5);
                    this.casillas[44] = new casilla(4, 5);
                    this.casillas[45] = new casilla(5, 5);
                    this.casillas[46] = new casilla(6, 5);
                    this.casillas[47] = new casilla(7, 5);
                    this.casillas[48] = new casilla(8, 5);
                    this.casillas[49] = new casilla(9, 5);
                    // For seat 6, piece 9 gives (6-1)*10+9 = 59, the last index the switch sets.
                    this.casillas[50] = new casilla(0, 6);
                    this.casillas[51] = new casilla(1, 6);
                    this.casillas[52] = new casilla(2, 6);
                    this.casillas[53] = new casilla(3, 6);
                    this.casillas[54] = new casilla(4, 6);
                    this.casillas[55] = new casilla(5, 6);
                    this.casillas[56] = new casilla(6, 6);
                    this.casillas[57] = new casilla(7, 6);
                    this.casillas[58] = new casilla(8, 6);
                    this.casillas[59] = new casilla(9, 6);
                    break;

            }
            // Indices 60–120, 61 cells in all, are created empty the same way whatever the player
            // count, outside the switch.
            this.casillas[60] = new casilla(60);
            this.casillas[61] = new casilla(61);
            this.casillas[62] = new casilla(62);
            this.casillas[63] = new casilla(63);
            this.casillas[64] = new casilla(64);
            this.casillas[65] = new casilla(65);
            this.casillas[66] = new casilla(66);
            this.casillas[67] = new casilla(67);
            this.casillas[68] = new casilla(68);
            this.casillas[69] = new casilla(69);
            this.casillas[70] = new casilla(70);
            this.casillas[71] = new casilla(71);
            this.casillas[72] = new casilla(72);
            this.casillas[73] = new casilla(73);
            this.casillas[74] = new casilla(74);
            this.casillas[75] = new casilla(75);
            this.casillas[76] = new casilla(76);
            this.casillas[77] = new casilla(77);
            this.casillas[78] = new casilla(78);
            this.casillas[79] = new casilla(79);
            this.casillas[80] = new casilla(80);
            this.casillas[81] = new casilla(81);
            this.casillas[82] = new casilla(82);
            this.casillas[83] = new casilla(83);
            this.casillas[84] = new casilla(84);
            this.casillas[85] = new casilla(85);
            this.casillas[86] = new casilla(86);
            this.casillas[87] = new casilla(87);
            this.casillas[88] = new casilla(88);
            this.casillas[89] = new casilla(89);
            this.casillas[90] = new casilla(90);
            this.casillas[91] = new casilla(91);
            this.casillas[92] = new casilla(92);
            this.casillas[93] = new casilla(93);
            this.casillas[94] = new casilla(94);
            this.casillas[95] = new casilla(95);
            this.casillas[96] = new casilla(96);
            this.casillas[97] = new casilla(97);
            this.casillas[98] = new casilla(98);
            this.casillas[99] = new casilla(99);
            this.casillas[100] = new casilla(100);
            this.casillas[101] = new casilla(101);
            this.casillas[102] = new casilla(102);
            this.casillas[103] = new casilla(103);
            this.casillas[104] = new casilla(104);
            this.casillas[105] = new casilla(105);
            this.casillas[106] = new casilla(106);
            this.casillas[107] = new casilla(107);
            this.casillas[108] = new casilla(108);
            this.casillas[109] = new casilla(109);
            this.casillas[110] = new casilla(110);
            this.casillas[111] = new casilla(111);
            this.casillas[112] = new casilla(112);
            this.casillas[113] = new casilla(113);
            this.casillas[114] = new casilla(114);
            this.casillas[115] = new casilla(115);
            this.casillas[116] = new casilla(116);
            this.casillas[117] = new casilla(117);
            this.casillas[118] = new casilla(118);
            this.casillas[119] = new casilla(119);
            this.casillas[120] = new casilla(120);

            // Sized by numjug, so EstadoJuegoDC.jugadorValido must accept exactly numjug of the
            // six seats. Fewer leaves null entries at the end, and more would write past the array
            // and throw IndexOutOfRangeException.
            this.jugadores = new Jugador[numjug];
            // Seats are tried as 0-based values 0–5 in ascending order, so jugadores ends up
            // sorted by seat.
            for (int i = 0; i < 6; i++)
            {
                if (EstadoJuegoDC.jugadorValido(i, numjug))
                {
                    // Jugador receives the 1-based seat number i+1, in the range 1–6.
                    this.jugadores[cont] = new Jugador(i + 1);
                    cont++;
                }
            }

        }

        /// <summary>
        /// nj must be at most jugadores.Length and the first nj entries must be non-null, since
        /// each one is called without a check. The window rectangle is passed unchanged to every
        /// player's Update.
        /// </summary>
        public void Update(Rectangle window, int nj)
        {
            for (int i = 0; i < nj; i++)
            {
                this.jugadores[i].Update(window);
            }
        }
    }
    /// <summary>
    /// A single board cell. ocupado, numficha and numjugador change together: an empty cell has
    /// false, -1 and -1, and an occupied one has true plus a piece number and a player number.
    /// </summary>
    public class casilla
    {
        /// <summary>
        /// True exactly when numficha and numjugador describe a piece; the constructors,
        /// colocarFicha and quitarFicha keep the three fields consistent.
        /// </summary>
        public bool ocupado;
        /// <summary>
        /// A separate flag that is set and cleared only through activarComprobado and
        /// desactivarComprobado. Placing or removing a piece leaves it untouched, so a caller
        /// relying on it has to clear it itself.
        /// </summary>
        public bool comprobado;
        /// <summary>
        /// Piece number within its owner's set, 0–9 in the start layouts, or -1 when the cell is
        /// empty.
        /// </summary>
        public int numficha;
        /// <summary>
        /// Owner's seat number, 1–6 in the start layouts, or -1 when the cell is empty.
        /// </summary>
        public int numjugador;
        /// <summary>
        /// The cell's own board index. Only the constructors set it, so it stays with the cell as
        /// pieces come and go.
        /// </summary>
        public int numcasilla;

        /// <summary>
        /// nc should be the cell's index in tablero.casillas, and every empty cell there is built
        /// that way.
        /// </summary>
        public casilla(int nc) //CONSTRUCTOR casilla vacia
        {
            this.ocupado = false;
            this.comprobado = false;
            this.numficha = -1;
            this.numjugador = -1;
            this.numcasilla = nc;

        }
        /// <summary>
        /// Start-position cells derive their number from the piece and seat instead of receiving
        /// it.
        /// </summary>
        public casilla(int nf, int nj) //CONSTRUCTOR casilla ocupada por una ficha de un jugador
        {
            this.ocupado = true;
            this.comprobado = false;
            this.numficha = nf;
            this.numjugador = nj;
            // Seat 2, piece 5 gives (2-1)*10+5 = 15. The result stays inside the seat's block of
            // ten only for nf 0–9 and nj of at least 1.
            this.numcasilla = ((nj - 1) * 10) + nf;
        }
        /// <summary>
        /// Puts a piece on the cell without changing numcasilla or comprobado and without testing
        /// ocupado first, so any piece already there is replaced in place.
        /// </summary>
        public void colocarFicha(int nf, int nj) 
        {

            this.ocupado = true;
            this.numficha = nf;
            this.numjugador = nj;
        }
        /// <summary>
        /// Restores the same -1 markers as the empty-cell constructor and leaves numcasilla and
        /// comprobado as they are.
        /// </summary>
        public void quitarFicha() // VACIAR CASILLA
        {
            this.ocupado = false;
            this.numficha = -1;
            this.numjugador = -1;
        }
        public void activarComprobado()
        {
            this.comprobado = true;
        }
        public void desactivarComprobado()
        {
            this.comprobado = false;
        }
        /// <summary>
        /// Returns the same value as the public comprobado field.
        /// </summary>
        public bool obtenerComprobacion()
        {
            return this.comprobado;
        }

    }
}
