/*
 * Builds three fixed lookup tables for a 121-point board, all on first use of the class. The first
 * holds each point's drawing coordinates, the second holds up to six neighbours of each point, and
 * the third holds the number of single steps between every pair of points. All three are public
 * static arrays indexed by the same point number, 0 to 120, and the static constructor fills them.
 * The neighbour table is written out by hand. The distance table is then derived from it by a
 * breadth-first search from each point, so the neighbour rows must be complete before the search
 * runs. The arrays are ordinary mutable arrays, so a write from anywhere changes them for every
 * reader.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
namespace DamasChinas
{
    /// <summary>
    /// Holds only static data with no instance state; any code that changes the board layout must
    /// keep the three tables consistent with one another.
    /// </summary>
    public static class Estaticos
    {
        /// <summary>
        /// Coordinates of each point, one Vector2 per point number. In the values below, rows lie
        /// 30 apart in y and neighbours in a row lie about 35 apart in x. Alternate rows are
        /// shifted by about half that, which packs the points hexagonally.
        /// </summary>
        public static Vector2[] Posicion = new Vector2[121];

        /// <summary>
        /// Neighbour table with six slots per point, where -1 means no point in that direction. The
        /// slot order is positional. For point 74 at (473,359) the slots hold 67 (x-17, y+30), 68
        /// (x+17, y+30), 75 (x+35), 82 (x+17, y-30), 81 (x-17, y-30) and 73 (x-35). The same
        /// pattern holds at points such as 4, 14, 24, 34, 44 and 54, so each slot index names one
        /// direction.
        /// </summary>
        public static int[][] Adyacentes = new int[121][];

        /// <summary>
        /// Distancia[a][b] is the fewest steps from a to b along Adyacentes links, filled by the
        /// search at the end of the constructor. The diagonal and any pair the search never reaches
        /// keep the array default of 0, so 0 means the same point or unreached, never one step.
        /// </summary>
        public static int[][] Distancia = new int[121][];

        /// <summary>
        /// The runtime runs this once, before any member is first used and after the field
        /// initializers above have allocated the outer arrays. The order inside matters: the
        /// positions come first, then the neighbour rows, then the distances, because the search
        /// reads Adyacentes.
        /// </summary>
        static Estaticos()
        {
            // Points 0 to 9 form a group of ten in rows of 1, 2, 3 and 4, from y 539 to y 449. Its
            // widest row, 6 to 9, borders the central row 60 to 64 at y 419.
            Posicion[0] = new Vector2(473, 539);
Posicion[1] = new Vector2(456, 509);
Posicion[2] = new Vector2(490, 509);
Posicion[3] = new Vector2(438, 479);
Posicion[4] = new Vector2(473, 479);
Posicion[5] = new Vector2(508, 479);
Posicion[6] = new Vector2(421, 449);
Posicion[7] = new Vector2(456, 449);
Posicion[8] = new Vector2(490, 449);
Posicion[9] = new Vector2(525, 449);
// Points 10 to 19 form the group on the larger-x, larger-y side. Its points 16 to 19 border the
// central block beside 64, 70, 77, 85 and 94.
Posicion[10] = new Vector2(681, 419);
Posicion[11] = new Vector2(646, 419);
Posicion[12] = new Vector2(663, 389);
Posicion[13] = new Vector2(612, 419);
Posicion[14] = new Vector2(629, 389);
Posicion[15] = new Vector2(646, 359);
Posicion[16] = new Vector2(577, 419);
Posicion[17] = new Vector2(594, 389);
Posicion[18] = new Vector2(612, 359);
Posicion[19] = new Vector2(629, 329);
// Points 20 to 29 form the group on the larger-x, smaller-y side, joined to the central block
// through 26 to 29.
Posicion[20] = new Vector2(681, 179);
Posicion[21] = new Vector2(663, 209);
Posicion[22] = new Vector2(646, 179);
Posicion[23] = new Vector2(646, 239);
Posicion[24] = new Vector2(629, 209);
Posicion[25] = new Vector2(612, 179);
Posicion[26] = new Vector2(629, 269);
Posicion[27] = new Vector2(612, 239);
Posicion[28] = new Vector2(594, 209);
Posicion[29] = new Vector2(577, 179);
// Points 30 to 39 form the group with the smallest y, with 36 to 39 bordering the central row 116
// to 120.
Posicion[30] = new Vector2(473, 59);
Posicion[31] = new Vector2(456, 89);
Posicion[32] = new Vector2(490, 89);
Posicion[33] = new Vector2(438, 119);
Posicion[34] = new Vector2(473, 119);
Posicion[35] = new Vector2(508, 119);
Posicion[36] = new Vector2(421, 149);
Posicion[37] = new Vector2(456, 149);
Posicion[38] = new Vector2(490, 149);
Posicion[39] = new Vector2(525, 149);
// Points 40 to 49 form the group on the smaller-x, smaller-y side, bordering the central block
// through 46 to 49.
Posicion[40] = new Vector2(265, 179);
Posicion[41] = new Vector2(300, 179);
Posicion[42] = new Vector2(282, 209);
Posicion[43] = new Vector2(334, 179);
Posicion[44] = new Vector2(317, 209);
Posicion[45] = new Vector2(300, 239);
Posicion[46] = new Vector2(369, 179);
Posicion[47] = new Vector2(352, 209);
Posicion[48] = new Vector2(334, 239);
Posicion[49] = new Vector2(317, 269);
// Points 50 to 59 form the group on the smaller-x, larger-y side, bordering the central block
// through 56 to 59.
Posicion[50] = new Vector2(265, 419);
Posicion[51] = new Vector2(282, 389);
Posicion[52] = new Vector2(300, 419);
Posicion[53] = new Vector2(300, 359);
Posicion[54] = new Vector2(317, 389);
Posicion[55] = new Vector2(334, 419);
Posicion[56] = new Vector2(317, 329);
Posicion[57] = new Vector2(334, 359);
Posicion[58] = new Vector2(352, 389);
Posicion[59] = new Vector2(369, 419);
// Points 60 to 120 form a central block of 61 points in nine rows of 5, 6, 7, 8, 9, 8, 7, 6 and 5.
// The rows are numbered from y 419 to y 179, and within each row by increasing x. The six groups
// of ten plus these 61 points give the 121 entries.
Posicion[60] = new Vector2(403, 419);
Posicion[61] = new Vector2(438, 419);
Posicion[62] = new Vector2(473, 419);
Posicion[63] = new Vector2(508, 419);
Posicion[64] = new Vector2(543, 419);
Posicion[65] = new Vector2(386, 389);
Posicion[66] = new Vector2(421, 389);
Posicion[67] = new Vector2(456, 389);
Posicion[68] = new Vector2(490, 389);
Posicion[69] = new Vector2(525, 389);
Posicion[70] = new Vector2(560, 389);
Posicion[71] = new Vector2(369, 359);
Posicion[72] = new Vector2(403, 359);
Posicion[73] = new Vector2(438, 359);
Posicion[74] = new Vector2(473, 359);
Posicion[75] = new Vector2(508, 359);
Posicion[76] = new Vector2(543, 359);
Posicion[77] = new Vector2(577, 359);
Posicion[78] = new Vector2(352, 329);
Posicion[79] = new Vector2(386, 329);
Posicion[80] = new Vector2(421, 329);
Posicion[81] = new Vector2(456, 329);
Posicion[82] = new Vector2(490, 329);
Posicion[83] = new Vector2(525, 329);
Posicion[84] = new Vector2(560, 329);
Posicion[85] = new Vector2(594, 329);
Posicion[86] = new Vector2(334, 299);
Posicion[87] = new Vector2(369, 299);
Posicion[88] = new Vector2(403, 299);
Posicion[89] = new Vector2(438, 299);
Posicion[90] = new Vector2(473, 299);
Posicion[91] = new Vector2(508, 299);
Posicion[92] = new Vector2(543, 299);
Posicion[93] = new Vector2(577, 299);
Posicion[94] = new Vector2(612, 299);
Posicion[95] = new Vector2(352, 269);
Posicion[96] = new Vector2(386, 269);
Posicion[97] = new Vector2(421, 269);
Posicion[98] = new Vector2(456, 269);
Posicion[99] = new Vector2(490, 269);
Posicion[100] = new Vector2(525, 269);
Posicion[101] = new Vector2(560, 269);
Posicion[102] = new Vector2(594, 269);
Posicion[103] = new Vector2(369, 239);
Posicion[104] = new Vector2(403, 239);
Posicion[105] = new Vector2(438, 239);
Posicion[106] = new Vector2(473, 239);
Posicion[107] = new Vector2(508, 239);
Posicion[108] = new Vector2(542, 239);
Posicion[109] = new Vector2(577, 239);
Posicion[110] = new Vector2(386, 209);
Posicion[111] = new Vector2(421, 209);
Posicion[112] = new Vector2(456, 209);
Posicion[113] = new Vector2(490, 209);
Posicion[114] = new Vector2(525, 209);
Posicion[115] = new Vector2(560, 209);
Posicion[116] = new Vector2(403, 179);
Posicion[117] = new Vector2(438, 179);
Posicion[118] = new Vector2(473, 179);
Posicion[119] = new Vector2(508, 179);
Posicion[120] = new Vector2(543, 179);
// Each point gets six slots before any is written. A new int array starts at 0, which is a real
// point number. Each block below must therefore set all six slots, using -1 for none, or an unset
// slot would link to point 0.
for(int i = 0; i < 121; i++)
            {
                Adyacentes[i] = new int[6];
            }
// Point 0 is a tip of its group: only slots 3 and 4 lead anywhere, to 2 and 1, so it has two
// neighbours.
Adyacentes[0][0] = -1;
Adyacentes[0][1] = -1;
Adyacentes[0][2] = -1;
Adyacentes[0][3] = 2;
Adyacentes[0][4] = 1;
Adyacentes[0][5] = -1;

Adyacentes[1][0] = -1;
Adyacentes[1][1] = 0;
Adyacentes[1][2] = 2;
Adyacentes[1][3] = 4;
Adyacentes[1][4] = 3;
Adyacentes[1][5] = -1;

Adyacentes[2][0] = 0;
Adyacentes[2][1] = -1;
Adyacentes[2][2] = -1;
Adyacentes[2][3] = 5;
Adyacentes[2][4] = 4;
Adyacentes[2][5] = 1;

Adyacentes[3][0] = -1;
Adyacentes[3][1] = 1;
Adyacentes[3][2] = 4;
Adyacentes[3][3] = 7;
Adyacentes[3][4] = 6;
Adyacentes[3][5] = -1;

Adyacentes[4][0] = 1;
Adyacentes[4][1] = 2;
Adyacentes[4][2] = 5;
Adyacentes[4][3] = 8;
Adyacentes[4][4] = 7;
Adyacentes[4][5] = 3;

Adyacentes[5][0] = 2;
Adyacentes[5][1] = -1;
Adyacentes[5][2] = -1;
Adyacentes[5][3] = 9;
Adyacentes[5][4] = 8;
Adyacentes[5][5] = 4;

Adyacentes[6][0] = -1;
Adyacentes[6][1] = 3;
Adyacentes[6][2] = 7;
// The widest row of a group crosses into the central block through slots 3 and 4. Here 6 reaches
// 61 and 60, and those two list 6 back in their slots 0 and 1.
Adyacentes[6][3] = 61;
Adyacentes[6][4] = 60;
Adyacentes[6][5] = -1;

Adyacentes[7][0] = 3;
Adyacentes[7][1] = 4;
Adyacentes[7][2] = 8;
Adyacentes[7][3] = 62;
Adyacentes[7][4] = 61;
Adyacentes[7][5] = 6;

Adyacentes[8][0] = 4;
Adyacentes[8][1] = 5;
Adyacentes[8][2] = 9;
Adyacentes[8][3] = 63;
Adyacentes[8][4] = 62;
Adyacentes[8][5] = 7;

Adyacentes[9][0] = 5;
Adyacentes[9][1] = -1;
Adyacentes[9][2] = -1;
Adyacentes[9][3] = 64;
Adyacentes[9][4] = 63;
Adyacentes[9][5] = 8;

Adyacentes[10][0] = -1;
Adyacentes[10][1] = -1;
Adyacentes[10][2] = -1;
Adyacentes[10][3] = -1;
Adyacentes[10][4] = 12;
Adyacentes[10][5] = 11;

Adyacentes[11][0] = -1;
Adyacentes[11][1] = -1;
Adyacentes[11][2] = 10;
Adyacentes[11][3] = 12;
Adyacentes[11][4] = 14;
Adyacentes[11][5] = 13;

Adyacentes[12][0] = 11;
Adyacentes[12][1] = 10;
Adyacentes[12][2] = -1;
Adyacentes[12][3] = -1;
Adyacentes[12][4] = 15;
Adyacentes[12][5] = 14;

Adyacentes[13][0] = -1;
Adyacentes[13][1] = -1;
Adyacentes[13][2] = 11;
Adyacentes[13][3] = 14;
Adyacentes[13][4] = 17;
Adyacentes[13][5] = 16;

Adyacentes[14][0] = 13;
Adyacentes[14][1] = 11;
Adyacentes[14][2] = 12;
Adyacentes[14][3] = 15;
Adyacentes[14][4] = 18;
Adyacentes[14][5] = 17;

Adyacentes[15][0] = 14;
Adyacentes[15][1] = 12;
Adyacentes[15][2] = -1;
Adyacentes[15][3] = -1;
Adyacentes[15][4] = 19;
Adyacentes[15][5] = 18;

Adyacentes[16][0] = -1;
Adyacentes[16][1] = -1;
Adyacentes[16][2] = 13;
Adyacentes[16][3] = 17;
// The links from the 10 to 19 group into the central block use slots 4 and 5 rather than 3 and 4,
// because that group lies on a different side of the block.
Adyacentes[16][4] = 70;
Adyacentes[16][5] = 64;

Adyacentes[17][0] = 16;
Adyacentes[17][1] = 13;
Adyacentes[17][2] = 14;
Adyacentes[17][3] = 18;
Adyacentes[17][4] = 77;
Adyacentes[17][5] = 70;

Adyacentes[18][0] = 17;
Adyacentes[18][1] = 14;
Adyacentes[18][2] = 15;
Adyacentes[18][3] = 19;
Adyacentes[18][4] = 85;
Adyacentes[18][5] = 77;

Adyacentes[19][0] = 18;
Adyacentes[19][1] = 15;
Adyacentes[19][2] = -1;
Adyacentes[19][3] = -1;
Adyacentes[19][4] = 94;
Adyacentes[19][5] = 85;

Adyacentes[20][0] = 21;
Adyacentes[20][1] = -1;
Adyacentes[20][2] = -1;
Adyacentes[20][3] = -1;
Adyacentes[20][4] = -1;
Adyacentes[20][5] = 22;

Adyacentes[21][0] = 23;
Adyacentes[21][1] = -1;
Adyacentes[21][2] = -1;
Adyacentes[21][3] = 20;
Adyacentes[21][4] = 22;
Adyacentes[21][5] = 24;

Adyacentes[22][0] = 24;
Adyacentes[22][1] = 21;
Adyacentes[22][2] = 20;
Adyacentes[22][3] = -1;
Adyacentes[22][4] = -1;
Adyacentes[22][5] = 25;

Adyacentes[23][0] = 26;
Adyacentes[23][1] = -1;
Adyacentes[23][2] = -1;
Adyacentes[23][3] = 21;
Adyacentes[23][4] = 24;
Adyacentes[23][5] = 27;

Adyacentes[24][0] = 27;
Adyacentes[24][1] = 23;
Adyacentes[24][2] = 21;
Adyacentes[24][3] = 22;
Adyacentes[24][4] = 25;
Adyacentes[24][5] = 28;

Adyacentes[25][0] = 28;
Adyacentes[25][1] = 24;
Adyacentes[25][2] = 22;
Adyacentes[25][3] = -1;
Adyacentes[25][4] = -1;
Adyacentes[25][5] = 29;

Adyacentes[26][0] = 94;
Adyacentes[26][1] = -1;
Adyacentes[26][2] = -1;
Adyacentes[26][3] = 23;
Adyacentes[26][4] = 27;
Adyacentes[26][5] = 102;

Adyacentes[27][0] = 102;
Adyacentes[27][1] = 26;
Adyacentes[27][2] = 23;
Adyacentes[27][3] = 24;
Adyacentes[27][4] = 28;
Adyacentes[27][5] = 109;

Adyacentes[28][0] = 109;
Adyacentes[28][1] = 27;
Adyacentes[28][2] = 24;
Adyacentes[28][3] = 25;
Adyacentes[28][4] = 29;
Adyacentes[28][5] = 115;

Adyacentes[29][0] = 115;
Adyacentes[29][1] = 28;
Adyacentes[29][2] = 25;
Adyacentes[29][3] = -1;
Adyacentes[29][4] = -1;
Adyacentes[29][5] = 120;

Adyacentes[30][0] = 31;
Adyacentes[30][1] = 32;
Adyacentes[30][2] = -1;
Adyacentes[30][3] = -1;
Adyacentes[30][4] = -1;
Adyacentes[30][5] = -1;

Adyacentes[31][0] = 33;
Adyacentes[31][1] = 34;
Adyacentes[31][2] = 32;
Adyacentes[31][3] = 30;
Adyacentes[31][4] = -1;
Adyacentes[31][5] = -1;

Adyacentes[32][0] = 34;
Adyacentes[32][1] = 35;
Adyacentes[32][2] = -1;
Adyacentes[32][3] = -1;
Adyacentes[32][4] = 30;
Adyacentes[32][5] = 31;

Adyacentes[33][0] = 36;
Adyacentes[33][1] = 37;
Adyacentes[33][2] = 34;
Adyacentes[33][3] = 31;
Adyacentes[33][4] = -1;
Adyacentes[33][5] = -1;

Adyacentes[34][0] = 37;
Adyacentes[34][1] = 38;
Adyacentes[34][2] = 35;
Adyacentes[34][3] = 32;
Adyacentes[34][4] = 31;
Adyacentes[34][5] = 33;

Adyacentes[35][0] = 38;
Adyacentes[35][1] = 39;
Adyacentes[35][2] = -1;
Adyacentes[35][3] = -1;
Adyacentes[35][4] = 32;
Adyacentes[35][5] = 34;

Adyacentes[36][0] = 116;
Adyacentes[36][1] = 117;
Adyacentes[36][2] = 37;
Adyacentes[36][3] = 33;
Adyacentes[36][4] = -1;
Adyacentes[36][5] = -1;

Adyacentes[37][0] = 117;
Adyacentes[37][1] = 118;
Adyacentes[37][2] = 38;
Adyacentes[37][3] = 34;
Adyacentes[37][4] = 33;
Adyacentes[37][5] = 36;

Adyacentes[38][0] = 118;
Adyacentes[38][1] = 119;
Adyacentes[38][2] = 39;
Adyacentes[38][3] = 35;
Adyacentes[38][4] = 34;
Adyacentes[38][5] = 37;

Adyacentes[39][0] = 119;
Adyacentes[39][1] = 120;
Adyacentes[39][2] = -1;
Adyacentes[39][3] = -1;
Adyacentes[39][4] = 35;
Adyacentes[39][5] = 38;

Adyacentes[40][0] = -1;
Adyacentes[40][1] = 42;
Adyacentes[40][2] = 41;
Adyacentes[40][3] = -1;
Adyacentes[40][4] = -1;
Adyacentes[40][5] = -1;

Adyacentes[41][0] = 42;
Adyacentes[41][1] = 44;
Adyacentes[41][2] = 43;
Adyacentes[41][3] = -1;
Adyacentes[41][4] = -1;
Adyacentes[41][5] = 40;

Adyacentes[42][0] = -1;
Adyacentes[42][1] = 45;
Adyacentes[42][2] = 44;
Adyacentes[42][3] = 41;
Adyacentes[42][4] = 40;
Adyacentes[42][5] = -1;

Adyacentes[43][0] = 44;
Adyacentes[43][1] = 47;
Adyacentes[43][2] = 46;
Adyacentes[43][3] = -1;
Adyacentes[43][4] = -1;
Adyacentes[43][5] = 41;

Adyacentes[44][0] = 45;
Adyacentes[44][1] = 48;
Adyacentes[44][2] = 47;
Adyacentes[44][3] = 43;
Adyacentes[44][4] = 41;
Adyacentes[44][5] = 42;

Adyacentes[45][0] = -1;
Adyacentes[45][1] = 49;
Adyacentes[45][2] = 48;
Adyacentes[45][3] = 44;
Adyacentes[45][4] = 42;
Adyacentes[45][5] = -1;

Adyacentes[46][0] = 47;
Adyacentes[46][1] = 110;
Adyacentes[46][2] = 116;
Adyacentes[46][3] = -1;
Adyacentes[46][4] = -1;
Adyacentes[46][5] = 43;

Adyacentes[47][0] = 48;
Adyacentes[47][1] = 103;
Adyacentes[47][2] = 110;
Adyacentes[47][3] = 46;
Adyacentes[47][4] = 43;
Adyacentes[47][5] = 44;

Adyacentes[48][0] = 49;
Adyacentes[48][1] = 95;
Adyacentes[48][2] = 103;
Adyacentes[48][3] = 47;
Adyacentes[48][4] = 44;
Adyacentes[48][5] = 45;

Adyacentes[49][0] = -1;
Adyacentes[49][1] = 86;
Adyacentes[49][2] = 95;
Adyacentes[49][3] = 48;
Adyacentes[49][4] = 45;
Adyacentes[49][5] = -1;

Adyacentes[50][0] = -1;
Adyacentes[50][1] = -1;
Adyacentes[50][2] = 52;
Adyacentes[50][3] = 51;
Adyacentes[50][4] = -1;
Adyacentes[50][5] = -1;

Adyacentes[51][0] = 50;
Adyacentes[51][1] = 52;
Adyacentes[51][2] = 54;
Adyacentes[51][3] = 53;
Adyacentes[51][4] = -1;
Adyacentes[51][5] = -1;

Adyacentes[52][0] = -1;
Adyacentes[52][1] = -1;
Adyacentes[52][2] = 55;
Adyacentes[52][3] = 54;
Adyacentes[52][4] = 51;
Adyacentes[52][5] = 50;

Adyacentes[53][0] = 51;
Adyacentes[53][1] = 54;
Adyacentes[53][2] = 57;
Adyacentes[53][3] = 56;
Adyacentes[53][4] = -1;
Adyacentes[53][5] = -1;
Adyacentes[54][0] = 52;
Adyacentes[54][1] = 55;
Adyacentes[54][2] = 58;
Adyacentes[54][3] = 57;
Adyacentes[54][4] = 53;
Adyacentes[54][5] = 51;
Adyacentes[55][0] = -1;
Adyacentes[55][1] = -1;
Adyacentes[55][2] = 59;
Adyacentes[55][3] = 58;
Adyacentes[55][4] = 54;
Adyacentes[55][5] = 52;

Adyacentes[56][0] = 53;
Adyacentes[56][1] = 57;
Adyacentes[56][2] = 78;
Adyacentes[56][3] = 86;
Adyacentes[56][4] = -1;
Adyacentes[56][5] = -1;

Adyacentes[57][0] = 54;
Adyacentes[57][1] = 58;
Adyacentes[57][2] = 71;
Adyacentes[57][3] = 78;
Adyacentes[57][4] = 56;
Adyacentes[57][5] = 53;

Adyacentes[58][0] = 55;
Adyacentes[58][1] = 59;
Adyacentes[58][2] = 65;
Adyacentes[58][3] = 71;
Adyacentes[58][4] = 57;
Adyacentes[58][5] = 54;

Adyacentes[59][0] = -1;
Adyacentes[59][1] = -1;
Adyacentes[59][2] = 60;
Adyacentes[59][3] = 65;
Adyacentes[59][4] = 58;
Adyacentes[59][5] = 55;

Adyacentes[60][0] = -1;
Adyacentes[60][1] = 6;
Adyacentes[60][2] = 61;
Adyacentes[60][3] = 66;
Adyacentes[60][4] = 65;
Adyacentes[60][5] = 59;

Adyacentes[61][0] = 6;
Adyacentes[61][1] = 7;
Adyacentes[61][2] = 62;
Adyacentes[61][3] = 67;
Adyacentes[61][4] = 66;
Adyacentes[61][5] = 60;

Adyacentes[62][0] = 7;
Adyacentes[62][1] = 8;
Adyacentes[62][2] = 63;
Adyacentes[62][3] = 68;
Adyacentes[62][4] = 67;
Adyacentes[62][5] = 61;

Adyacentes[63][0] = 8;
Adyacentes[63][1] = 9;
Adyacentes[63][2] = 64;
Adyacentes[63][3] = 69;
Adyacentes[63][4] = 68;
Adyacentes[63][5] = 62;

Adyacentes[64][0] = 9;
Adyacentes[64][1] = -1;
Adyacentes[64][2] = 16;
Adyacentes[64][3] = 70;
Adyacentes[64][4] = 69;
Adyacentes[64][5] = 63;

Adyacentes[65][0] = 59;
Adyacentes[65][1] = 60;
Adyacentes[65][2] = 66;
Adyacentes[65][3] = 72;
Adyacentes[65][4] = 71;
Adyacentes[65][5] = 58;

Adyacentes[66][0] = 60;
Adyacentes[66][1] = 61;
Adyacentes[66][2] = 67;
Adyacentes[66][3] = 73;
Adyacentes[66][4] = 72;
Adyacentes[66][5] = 65;

Adyacentes[67][0] = 61;
Adyacentes[67][1] = 62;
Adyacentes[67][2] = 68;
Adyacentes[67][3] = 74;
Adyacentes[67][4] = 73;
Adyacentes[67][5] = 66;

Adyacentes[68][0] = 62;
Adyacentes[68][1] = 63;
Adyacentes[68][2] = 69;
Adyacentes[68][3] = 75;
Adyacentes[68][4] = 74;
Adyacentes[68][5] = 67;

Adyacentes[69][0] = 63;
Adyacentes[69][1] = 64;
Adyacentes[69][2] = 70;
Adyacentes[69][3] = 76;
Adyacentes[69][4] = 75;
Adyacentes[69][5] = 68;

Adyacentes[70][0] = 64;
Adyacentes[70][1] = 16;
Adyacentes[70][2] = 17;
Adyacentes[70][3] = 77;
Adyacentes[70][4] = 76;
Adyacentes[70][5] = 69;

Adyacentes[71][0] = 58;
Adyacentes[71][1] = 65;
Adyacentes[71][2] = 72;
Adyacentes[71][3] = 79;
Adyacentes[71][4] = 78;
Adyacentes[71][5] = 57;

Adyacentes[72][0] = 65;
Adyacentes[72][1] = 66;
Adyacentes[72][2] = 73;
Adyacentes[72][3] = 80;
Adyacentes[72][4] = 79;
Adyacentes[72][5] = 71;

Adyacentes[73][0] = 66;
Adyacentes[73][1] = 67;
Adyacentes[73][2] = 74;
Adyacentes[73][3] = 81;
Adyacentes[73][4] = 80;
Adyacentes[73][5] = 72;

Adyacentes[74][0] = 67;
Adyacentes[74][1] = 68;
Adyacentes[74][2] = 75;
Adyacentes[74][3] = 82;
Adyacentes[74][4] = 81;
Adyacentes[74][5] = 73;

Adyacentes[75][0] = 68;
Adyacentes[75][1] = 69;
Adyacentes[75][2] = 76;
Adyacentes[75][3] = 83;
Adyacentes[75][4] = 82;
Adyacentes[75][5] = 74;

Adyacentes[76][0] = 69;
Adyacentes[76][1] = 70;
Adyacentes[76][2] = 77;
Adyacentes[76][3] = 84;
Adyacentes[76][4] = 83;
Adyacentes[76][5] = 75;

Adyacentes[77][0] = 70;
Adyacentes[77][1] = 17;
Adyacentes[77][2] = 18;
Adyacentes[77][3] = 85;
Adyacentes[77][4] = 84;
Adyacentes[77][5] = 76;

Adyacentes[78][0] = 57;
Adyacentes[78][1] = 71;
Adyacentes[78][2] = 79;
Adyacentes[78][3] = 87;
Adyacentes[78][4] = 86;
Adyacentes[78][5] = 56;

Adyacentes[79][0] = 71;
Adyacentes[79][1] = 72;
Adyacentes[79][2] = 80;
Adyacentes[79][3] = 88;
Adyacentes[79][4] = 87;
Adyacentes[79][5] = 78;

Adyacentes[80][0] = 72;
Adyacentes[80][1] = 73;
Adyacentes[80][2] = 81;
Adyacentes[80][3] = 89;
Adyacentes[80][4] = 88;
Adyacentes[80][5] = 79;

Adyacentes[81][0] = 73;
Adyacentes[81][1] = 74;
Adyacentes[81][2] = 82;
Adyacentes[81][3] = 90;
Adyacentes[81][4] = 89;
Adyacentes[81][5] = 80;

Adyacentes[82][0] = 74;
Adyacentes[82][1] = 75;
Adyacentes[82][2] = 83;
Adyacentes[82][3] = 91;
Adyacentes[82][4] = 90;
Adyacentes[82][5] = 81;

Adyacentes[83][0] = 75;
Adyacentes[83][1] = 76;
Adyacentes[83][2] = 84;
Adyacentes[83][3] = 92;
Adyacentes[83][4] = 91;
Adyacentes[83][5] = 82;

Adyacentes[84][0] = 76;
Adyacentes[84][1] = 77;
Adyacentes[84][2] = 85;
Adyacentes[84][3] = 93;
Adyacentes[84][4] = 92;
Adyacentes[84][5] = 83;

Adyacentes[85][0] = 77;
Adyacentes[85][1] = 18;
Adyacentes[85][2] = 19;
Adyacentes[85][3] = 94;
Adyacentes[85][4] = 93;
Adyacentes[85][5] = 84;

Adyacentes[86][0] = 56;
Adyacentes[86][1] = 78;
Adyacentes[86][2] = 87;
Adyacentes[86][3] = 95;
Adyacentes[86][4] = 49;
Adyacentes[86][5] = -1;

Adyacentes[87][0] = 78;
Adyacentes[87][1] = 79;
Adyacentes[87][2] = 88;
Adyacentes[87][3] = 96;
Adyacentes[87][4] = 95;
Adyacentes[87][5] = 86;

Adyacentes[88][0] = 79;
Adyacentes[88][1] = 80;
Adyacentes[88][2] = 89;
Adyacentes[88][3] = 97;
Adyacentes[88][4] = 96;
Adyacentes[88][5] = 87;

Adyacentes[89][0] = 80;
Adyacentes[89][1] = 81;
Adyacentes[89][2] = 90;
Adyacentes[89][3] = 98;
Adyacentes[89][4] = 97;
Adyacentes[89][5] = 88;

Adyacentes[90][0] = 81;
Adyacentes[90][1] = 82;
Adyacentes[90][2] = 91;
Adyacentes[90][3] = 99;
Adyacentes[90][4] = 98;
Adyacentes[90][5] = 89;

Adyacentes[91][0] = 82;
Adyacentes[91][1] = 83;
Adyacentes[91][2] = 92;
Adyacentes[91][3] = 100;
Adyacentes[91][4] = 99;
Adyacentes[91][5] = 90;

Adyacentes[92][0] = 83;
Adyacentes[92][1] = 84;
Adyacentes[92][2] = 93;
Adyacentes[92][3] = 101;
Adyacentes[92][4] = 100;
Adyacentes[92][5] = 91;

Adyacentes[93][0] = 84;
Adyacentes[93][1] = 85;
Adyacentes[93][2] = 94;
Adyacentes[93][3] = 102;
Adyacentes[93][4] = 101;
Adyacentes[93][5] = 92;

// Point 94 ends the widest central row and touches two outer groups, 19 and 26. Its slot 2 is -1
// because no point lies at x+35 from it.
Adyacentes[94][0] = 85;
Adyacentes[94][1] = 19;
Adyacentes[94][2] = -1;
Adyacentes[94][3] = 26;
Adyacentes[94][4] = 102;
Adyacentes[94][5] = 93;

Adyacentes[95][0] = 86;
Adyacentes[95][1] = 87;
Adyacentes[95][2] = 96;
Adyacentes[95][3] = 103;
Adyacentes[95][4] = 48;
Adyacentes[95][5] = 49;

Adyacentes[96][0] = 87;
Adyacentes[96][1] = 88;
Adyacentes[96][2] = 97;
Adyacentes[96][3] = 104;
Adyacentes[96][4] = 103;
Adyacentes[96][5] = 95;

Adyacentes[97][0] = 88;
Adyacentes[97][1] = 89;
Adyacentes[97][2] = 98;
Adyacentes[97][3] = 105;
Adyacentes[97][4] = 104;
Adyacentes[97][5] = 96;

Adyacentes[98][0] = 89;
Adyacentes[98][1] = 90;
Adyacentes[98][2] = 99;
Adyacentes[98][3] = 106;
Adyacentes[98][4] = 105;
Adyacentes[98][5] = 97;

Adyacentes[99][0] = 90;
Adyacentes[99][1] = 91;
Adyacentes[99][2] = 100;
Adyacentes[99][3] = 107;
Adyacentes[99][4] = 106;
Adyacentes[99][5] = 98;

Adyacentes[100][0] = 91;
Adyacentes[100][1] = 92;
Adyacentes[100][2] = 101;
Adyacentes[100][3] = 108;
Adyacentes[100][4] = 107;
Adyacentes[100][5] = 99;

Adyacentes[101][0] = 92;
Adyacentes[101][1] = 93;
Adyacentes[101][2] = 102;
Adyacentes[101][3] = 109;
Adyacentes[101][4] = 108;
Adyacentes[101][5] = 100;

Adyacentes[102][0] = 93;
Adyacentes[102][1] = 94;
Adyacentes[102][2] = 26;
Adyacentes[102][3] = 27;
Adyacentes[102][4] = 109;
Adyacentes[102][5] = 101;

Adyacentes[103][0] = 95;
Adyacentes[103][1] = 96;
Adyacentes[103][2] = 104;
Adyacentes[103][3] = 110;
Adyacentes[103][4] = 47;
Adyacentes[103][5] = 48;

Adyacentes[104][0] = 96;
Adyacentes[104][1] = 97;
Adyacentes[104][2] = 105;
Adyacentes[104][3] = 111;
Adyacentes[104][4] = 110;
Adyacentes[104][5] = 103;

Adyacentes[105][0] = 97;
Adyacentes[105][1] = 98;
Adyacentes[105][2] = 106;
Adyacentes[105][3] = 112;
Adyacentes[105][4] = 111;
Adyacentes[105][5] = 104;

Adyacentes[106][0] = 98;
Adyacentes[106][1] = 99;
Adyacentes[106][2] = 107;
Adyacentes[106][3] = 113;
Adyacentes[106][4] = 112;
Adyacentes[106][5] = 105;

Adyacentes[107][0] = 99;
Adyacentes[107][1] = 100;
Adyacentes[107][2] = 108;
Adyacentes[107][3] = 114;
Adyacentes[107][4] = 113;
Adyacentes[107][5] = 106;

Adyacentes[108][0] = 100;
Adyacentes[108][1] = 101;
Adyacentes[108][2] = 109;
Adyacentes[108][3] = 115;
Adyacentes[108][4] = 114;
Adyacentes[108][5] = 107;

Adyacentes[109][0] = 101;
Adyacentes[109][1] = 102;
Adyacentes[109][2] = 27;
Adyacentes[109][3] = 28;
Adyacentes[109][4] = 115;
Adyacentes[109][5] = 108;

Adyacentes[110][0] = 103;
Adyacentes[110][1] = 104;
Adyacentes[110][2] = 111;
Adyacentes[110][3] = 116;
Adyacentes[110][4] = 46;
Adyacentes[110][5] = 47;

Adyacentes[111][0] = 104;
Adyacentes[111][1] = 105;
Adyacentes[111][2] = 112;
Adyacentes[111][3] = 117;
Adyacentes[111][4] = 116;
Adyacentes[111][5] = 110;

Adyacentes[112][0] = 105;
Adyacentes[112][1] = 106;
Adyacentes[112][2] = 113;
Adyacentes[112][3] = 118;
Adyacentes[112][4] = 117;
Adyacentes[112][5] = 111;

Adyacentes[113][0] = 106;
Adyacentes[113][1] = 107;
Adyacentes[113][2] = 114;
Adyacentes[113][3] = 119;
Adyacentes[113][4] = 118;
Adyacentes[113][5] = 112;

Adyacentes[114][0] = 107;
Adyacentes[114][1] = 108;
Adyacentes[114][2] = 115;
Adyacentes[114][3] = 120;
Adyacentes[114][4] = 119;
Adyacentes[114][5] = 113;

Adyacentes[115][0] = 108;
Adyacentes[115][1] = 109;
Adyacentes[115][2] = 28;
Adyacentes[115][3] = 29;
Adyacentes[115][4] = 120;
Adyacentes[115][5] = 114;

Adyacentes[116][0] = 110;
Adyacentes[116][1] = 111;
Adyacentes[116][2] = 117;
Adyacentes[116][3] = 36;
Adyacentes[116][4] = -1;
Adyacentes[116][5] = 46;

Adyacentes[117][0] = 111;
Adyacentes[117][1] = 112;
Adyacentes[117][2] = 118;
Adyacentes[117][3] = 37;
Adyacentes[117][4] = 36;
Adyacentes[117][5] = 116;

Adyacentes[118][0] = 112;
Adyacentes[118][1] = 113;
Adyacentes[118][2] = 119;
Adyacentes[118][3] = 38;
Adyacentes[118][4] = 37;
Adyacentes[118][5] = 117;

Adyacentes[119][0] = 113;
Adyacentes[119][1] = 114;
Adyacentes[119][2] = 120;
Adyacentes[119][3] = 39;
Adyacentes[119][4] = 38;
Adyacentes[119][5] = 118;

Adyacentes[120][0] = 114;
Adyacentes[120][1] = 115;
Adyacentes[120][2] = 29;
Adyacentes[120][3] = -1;
Adyacentes[120][4] = 39;
Adyacentes[120][5] = 119;

// This builds a zero-filled 121 by 121 table. The search writes only the entries it reaches, so
// untouched entries stay 0.
for(int i = 0; i < 121; i++)
            {
                Distancia[i] = new int[121];
            }

// Runs one breadth-first search per source point j, level by level. cola holds the points at the
// current distance, and cola_temporal collects the next ring while cola is drained.
for (int j = 0; j < 121; j++)
            {
                // This is the distance written for any point first found while expanding the
                // current level. It starts at 1 because the neighbours of j are one step away.
                int distanciaActual = 1;
                // A fresh array per source means each search starts with nothing visited.
                bool[] visitados = new bool[121];
                Queue<int> cola = new Queue<int>();
                Queue<int> cola_temporal = new Queue<int>();

                // The source gets no write of its own; Distancia[j][j] stays at its default of 0.
                cola.Enqueue(j);

                while (cola.Count != 0)
                {
                    // Marks the point being expanded. This matters for the source j, which nothing
                    // else marks. Without it, a neighbour would see j as unvisited, and
                    // Distancia[j][j] would become 2.
                    visitados[cola.Peek()] = true;

                    for (int i = 0; i < 6; i++)
                    {
                        // Skips -1 slots and points already reached. A point is marked when it is
                        // first queued, so its first and smallest distance is kept and no point is
                        // queued twice.
                        if (Adyacentes[cola.Peek()][i] != -1 && !visitados[Adyacentes[cola.Peek()][i]])
                        {
                            // Worked case from j = 0: the first level sets Distancia[0][2] and
                            // Distancia[0][1] to 1. Expanding 2 and then 1 sets points 5, 4 and 3
                            // to 2, and the next level sets 9, 8, 7 and 6 to 3.
                            Distancia[j][Adyacentes[cola.Peek()][i]] = distanciaActual;
                            visitados[Adyacentes[cola.Peek()][i]] = true;
                            cola_temporal.Enqueue(Adyacentes[cola.Peek()][i]);
                        }
                    }

                    // The point is removed only after all six slots are read, since every check
                    // above reads it through cola.Peek().
                    cola.Dequeue();

                    // When the current level is used up, this moves the next ring into cola and
                    // raises the distance by one. If the next ring is empty, the outer while ends
                    // and the last increment is never used.
                    if (cola.Count == 0)
                    {
                        while (cola_temporal.Count != 0)
                        {
                            // Points move over in the order they were found; the order within a
                            // level does not change any distance, only the order of expansion.
                            cola.Enqueue(cola_temporal.Peek());
                            cola_temporal.Dequeue();
                        }

                        distanciaActual++;
                    }
                }
            }
        }
    }
}
