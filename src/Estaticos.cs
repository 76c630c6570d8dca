using System.Collections.Generic;
using Microsoft.Xna.Framework;
namespace DamasChinas
{
    public static class Estaticos
    {
        public static Vector2[] Posicion = new Vector2[121];

        public static int[][] Adyacentes = new int[121][];

        public static int[][] Distancia = new int[121][];

        static Estaticos()
        {
            Vector2[] positions = Posicion;
            int[][] adyacentes = Adyacentes;
            int[][] distancia = Distancia;

            positions[0] = new Vector2(473, 539);
positions[1] = new Vector2(456, 509);
positions[2] = new Vector2(490, 509);
positions[3] = new Vector2(438, 479);
positions[4] = new Vector2(473, 479);
positions[5] = new Vector2(508, 479);
positions[6] = new Vector2(421, 449);
positions[7] = new Vector2(456, 449);
positions[8] = new Vector2(490, 449);
positions[9] = new Vector2(525, 449);
positions[10] = new Vector2(681, 419);
positions[11] = new Vector2(646, 419);
positions[12] = new Vector2(663, 389);
positions[13] = new Vector2(612, 419);
positions[14] = new Vector2(629, 389);
positions[15] = new Vector2(646, 359);
positions[16] = new Vector2(577, 419);
positions[17] = new Vector2(594, 389);
positions[18] = new Vector2(612, 359);
positions[19] = new Vector2(629, 329);
positions[20] = new Vector2(681, 179);
positions[21] = new Vector2(663, 209);
positions[22] = new Vector2(646, 179);
positions[23] = new Vector2(646, 239);
positions[24] = new Vector2(629, 209);
positions[25] = new Vector2(612, 179);
positions[26] = new Vector2(629, 269);
positions[27] = new Vector2(612, 239);
positions[28] = new Vector2(594, 209);
positions[29] = new Vector2(577, 179);
positions[30] = new Vector2(473, 59);
positions[31] = new Vector2(456, 89);
positions[32] = new Vector2(490, 89);
positions[33] = new Vector2(438, 119);
positions[34] = new Vector2(473, 119);
positions[35] = new Vector2(508, 119);
positions[36] = new Vector2(421, 149);
positions[37] = new Vector2(456, 149);
positions[38] = new Vector2(490, 149);
positions[39] = new Vector2(525, 149);
positions[40] = new Vector2(265, 179);
positions[41] = new Vector2(300, 179);
positions[42] = new Vector2(282, 209);
positions[43] = new Vector2(334, 179);
positions[44] = new Vector2(317, 209);
positions[45] = new Vector2(300, 239);
positions[46] = new Vector2(369, 179);
positions[47] = new Vector2(352, 209);
positions[48] = new Vector2(334, 239);
positions[49] = new Vector2(317, 269);
positions[50] = new Vector2(265, 419);
positions[51] = new Vector2(282, 389);
positions[52] = new Vector2(300, 419);
positions[53] = new Vector2(300, 359);
positions[54] = new Vector2(317, 389);
positions[55] = new Vector2(334, 419);
positions[56] = new Vector2(317, 329);
positions[57] = new Vector2(334, 359);
positions[58] = new Vector2(352, 389);
positions[59] = new Vector2(369, 419);
positions[60] = new Vector2(403, 419);
positions[61] = new Vector2(438, 419);
positions[62] = new Vector2(473, 419);
positions[63] = new Vector2(508, 419);
positions[64] = new Vector2(543, 419);
positions[65] = new Vector2(386, 389);
positions[66] = new Vector2(421, 389);
positions[67] = new Vector2(456, 389);
positions[68] = new Vector2(490, 389);
positions[69] = new Vector2(525, 389);
positions[70] = new Vector2(560, 389);
positions[71] = new Vector2(369, 359);
positions[72] = new Vector2(403, 359);
positions[73] = new Vector2(438, 359);
positions[74] = new Vector2(473, 359);
positions[75] = new Vector2(508, 359);
positions[76] = new Vector2(543, 359);
positions[77] = new Vector2(577, 359);
positions[78] = new Vector2(352, 329);
positions[79] = new Vector2(386, 329);
positions[80] = new Vector2(421, 329);
positions[81] = new Vector2(456, 329);
positions[82] = new Vector2(490, 329);
positions[83] = new Vector2(525, 329);
positions[84] = new Vector2(560, 329);
positions[85] = new Vector2(594, 329);
positions[86] = new Vector2(334, 299);
positions[87] = new Vector2(369, 299);
positions[88] = new Vector2(403, 299);
positions[89] = new Vector2(438, 299);
positions[90] = new Vector2(473, 299);
positions[91] = new Vector2(508, 299);
positions[92] = new Vector2(543, 299);
positions[93] = new Vector2(577, 299);
positions[94] = new Vector2(612, 299);
positions[95] = new Vector2(352, 269);
positions[96] = new Vector2(386, 269);
positions[97] = new Vector2(421, 269);
positions[98] = new Vector2(456, 269);
positions[99] = new Vector2(490, 269);
positions[100] = new Vector2(525, 269);
positions[101] = new Vector2(560, 269);
positions[102] = new Vector2(594, 269);
positions[103] = new Vector2(369, 239);
positions[104] = new Vector2(403, 239);
positions[105] = new Vector2(438, 239);
positions[106] = new Vector2(473, 239);
positions[107] = new Vector2(508, 239);
positions[108] = new Vector2(542, 239);
positions[109] = new Vector2(577, 239);
positions[110] = new Vector2(386, 209);
positions[111] = new Vector2(421, 209);
positions[112] = new Vector2(456, 209);
positions[113] = new Vector2(490, 209);
positions[114] = new Vector2(525, 209);
positions[115] = new Vector2(560, 209);
positions[116] = new Vector2(403, 179);
positions[117] = new Vector2(438, 179);
positions[118] = new Vector2(473, 179);
positions[119] = new Vector2(508, 179);
positions[120] = new Vector2(543, 179);
for(int i = 0; i < 121; i++)
            {
                adyacentes[i] = new int[6];
            }
adyacentes[0][0] = -1;
adyacentes[0][1] = -1;
adyacentes[0][2] = -1;
adyacentes[0][3] = 2;
adyacentes[0][4] = 1;
adyacentes[0][5] = -1;

adyacentes[1][0] = -1;
adyacentes[1][1] = 0;
adyacentes[1][2] = 2;
adyacentes[1][3] = 4;
adyacentes[1][4] = 3;
adyacentes[1][5] = -1;

adyacentes[2][0] = 0;
adyacentes[2][1] = -1;
adyacentes[2][2] = -1;
adyacentes[2][3] = 5;
adyacentes[2][4] = 4;
adyacentes[2][5] = 1;

adyacentes[3][0] = -1;
adyacentes[3][1] = 1;
adyacentes[3][2] = 4;
adyacentes[3][3] = 7;
adyacentes[3][4] = 6;
adyacentes[3][5] = -1;

adyacentes[4][0] = 1;
adyacentes[4][1] = 2;
adyacentes[4][2] = 5;
adyacentes[4][3] = 8;
adyacentes[4][4] = 7;
adyacentes[4][5] = 3;

adyacentes[5][0] = 2;
adyacentes[5][1] = -1;
adyacentes[5][2] = -1;
adyacentes[5][3] = 9;
adyacentes[5][4] = 8;
adyacentes[5][5] = 4;

adyacentes[6][0] = -1;
adyacentes[6][1] = 3;
adyacentes[6][2] = 7;
adyacentes[6][3] = 61;
adyacentes[6][4] = 60;
adyacentes[6][5] = -1;

adyacentes[7][0] = 3;
adyacentes[7][1] = 4;
adyacentes[7][2] = 8;
adyacentes[7][3] = 62;
adyacentes[7][4] = 61;
adyacentes[7][5] = 6;

adyacentes[8][0] = 4;
adyacentes[8][1] = 5;
adyacentes[8][2] = 9;
adyacentes[8][3] = 63;
adyacentes[8][4] = 62;
adyacentes[8][5] = 7;

adyacentes[9][0] = 5;
adyacentes[9][1] = -1;
adyacentes[9][2] = -1;
adyacentes[9][3] = 64;
adyacentes[9][4] = 63;
adyacentes[9][5] = 8;

adyacentes[10][0] = -1;
adyacentes[10][1] = -1;
adyacentes[10][2] = -1;
adyacentes[10][3] = -1;
adyacentes[10][4] = 12;
adyacentes[10][5] = 11;

adyacentes[11][0] = -1;
adyacentes[11][1] = -1;
adyacentes[11][2] = 10;
adyacentes[11][3] = 12;
adyacentes[11][4] = 14;
adyacentes[11][5] = 13;

adyacentes[12][0] = 11;
adyacentes[12][1] = 10;
adyacentes[12][2] = -1;
adyacentes[12][3] = -1;
adyacentes[12][4] = 15;
adyacentes[12][5] = 14;

adyacentes[13][0] = -1;
adyacentes[13][1] = -1;
adyacentes[13][2] = 11;
adyacentes[13][3] = 14;
adyacentes[13][4] = 17;
adyacentes[13][5] = 16;

adyacentes[14][0] = 13;
adyacentes[14][1] = 11;
adyacentes[14][2] = 12;
adyacentes[14][3] = 15;
adyacentes[14][4] = 18;
adyacentes[14][5] = 17;

adyacentes[15][0] = 14;
adyacentes[15][1] = 12;
adyacentes[15][2] = -1;
adyacentes[15][3] = -1;
adyacentes[15][4] = 19;
adyacentes[15][5] = 18;

adyacentes[16][0] = -1;
adyacentes[16][1] = -1;
adyacentes[16][2] = 13;
adyacentes[16][3] = 17;
adyacentes[16][4] = 70;
adyacentes[16][5] = 64;

adyacentes[17][0] = 16;
adyacentes[17][1] = 13;
adyacentes[17][2] = 14;
adyacentes[17][3] = 18;
adyacentes[17][4] = 77;
adyacentes[17][5] = 70;

adyacentes[18][0] = 17;
adyacentes[18][1] = 14;
adyacentes[18][2] = 15;
adyacentes[18][3] = 19;
adyacentes[18][4] = 85;
adyacentes[18][5] = 77;

adyacentes[19][0] = 18;
adyacentes[19][1] = 15;
adyacentes[19][2] = -1;
adyacentes[19][3] = -1;
adyacentes[19][4] = 94;
adyacentes[19][5] = 85;

adyacentes[20][0] = 21;
adyacentes[20][1] = -1;
adyacentes[20][2] = -1;
adyacentes[20][3] = -1;
adyacentes[20][4] = -1;
adyacentes[20][5] = 22;

adyacentes[21][0] = 23;
adyacentes[21][1] = -1;
adyacentes[21][2] = -1;
adyacentes[21][3] = 20;
adyacentes[21][4] = 22;
adyacentes[21][5] = 24;

adyacentes[22][0] = 24;
adyacentes[22][1] = 21;
adyacentes[22][2] = 20;
adyacentes[22][3] = -1;
adyacentes[22][4] = -1;
adyacentes[22][5] = 25;

adyacentes[23][0] = 26;
adyacentes[23][1] = -1;
adyacentes[23][2] = -1;
adyacentes[23][3] = 21;
adyacentes[23][4] = 24;
adyacentes[23][5] = 27;

adyacentes[24][0] = 27;
adyacentes[24][1] = 23;
adyacentes[24][2] = 21;
adyacentes[24][3] = 22;
adyacentes[24][4] = 25;
adyacentes[24][5] = 28;

adyacentes[25][0] = 28;
adyacentes[25][1] = 24;
adyacentes[25][2] = 22;
adyacentes[25][3] = -1;
adyacentes[25][4] = -1;
adyacentes[25][5] = 29;

adyacentes[26][0] = 94;
adyacentes[26][1] = -1;
adyacentes[26][2] = -1;
adyacentes[26][3] = 23;
adyacentes[26][4] = 27;
adyacentes[26][5] = 102;

adyacentes[27][0] = 102;
adyacentes[27][1] = 26;
adyacentes[27][2] = 23;
adyacentes[27][3] = 24;
adyacentes[27][4] = 28;
adyacentes[27][5] = 109;

adyacentes[28][0] = 109;
adyacentes[28][1] = 27;
adyacentes[28][2] = 24;
adyacentes[28][3] = 25;
adyacentes[28][4] = 29;
adyacentes[28][5] = 115;

adyacentes[29][0] = 115;
adyacentes[29][1] = 28;
adyacentes[29][2] = 25;
adyacentes[29][3] = -1;
adyacentes[29][4] = -1;
adyacentes[29][5] = 120;

adyacentes[30][0] = 31;
adyacentes[30][1] = 32;
adyacentes[30][2] = -1;
adyacentes[30][3] = -1;
adyacentes[30][4] = -1;
adyacentes[30][5] = -1;

adyacentes[31][0] = 33;
adyacentes[31][1] = 34;
adyacentes[31][2] = 32;
adyacentes[31][3] = 30;
adyacentes[31][4] = -1;
adyacentes[31][5] = -1;

adyacentes[32][0] = 34;
adyacentes[32][1] = 35;
adyacentes[32][2] = -1;
adyacentes[32][3] = -1;
adyacentes[32][4] = 30;
adyacentes[32][5] = 31;

adyacentes[33][0] = 36;
adyacentes[33][1] = 37;
adyacentes[33][2] = 34;
adyacentes[33][3] = 31;
adyacentes[33][4] = -1;
adyacentes[33][5] = -1;

adyacentes[34][0] = 37;
adyacentes[34][1] = 38;
adyacentes[34][2] = 35;
adyacentes[34][3] = 32;
adyacentes[34][4] = 31;
adyacentes[34][5] = 33;

adyacentes[35][0] = 38;
adyacentes[35][1] = 39;
adyacentes[35][2] = -1;
adyacentes[35][3] = -1;
adyacentes[35][4] = 32;
adyacentes[35][5] = 34;

adyacentes[36][0] = 116;
adyacentes[36][1] = 117;
adyacentes[36][2] = 37;
adyacentes[36][3] = 33;
adyacentes[36][4] = -1;
adyacentes[36][5] = -1;

adyacentes[37][0] = 117;
adyacentes[37][1] = 118;
adyacentes[37][2] = 38;
adyacentes[37][3] = 34;
adyacentes[37][4] = 33;
adyacentes[37][5] = 36;

adyacentes[38][0] = 118;
adyacentes[38][1] = 119;
adyacentes[38][2] = 39;
adyacentes[38][3] = 35;
adyacentes[38][4] = 34;
adyacentes[38][5] = 37;

adyacentes[39][0] = 119;
adyacentes[39][1] = 120;
adyacentes[39][2] = -1;
adyacentes[39][3] = -1;
adyacentes[39][4] = 35;
adyacentes[39][5] = 38;

adyacentes[40][0] = -1;
adyacentes[40][1] = 42;
adyacentes[40][2] = 41;
adyacentes[40][3] = -1;
adyacentes[40][4] = -1;
adyacentes[40][5] = -1;

adyacentes[41][0] = 42;
adyacentes[41][1] = 44;
adyacentes[41][2] = 43;
adyacentes[41][3] = -1;
adyacentes[41][4] = -1;
adyacentes[41][5] = 40;

adyacentes[42][0] = -1;
adyacentes[42][1] = 45;
adyacentes[42][2] = 44;
adyacentes[42][3] = 41;
adyacentes[42][4] = 40;
adyacentes[42][5] = -1;

adyacentes[43][0] = 44;
adyacentes[43][1] = 47;
adyacentes[43][2] = 46;
adyacentes[43][3] = -1;
adyacentes[43][4] = -1;
adyacentes[43][5] = 41;

adyacentes[44][0] = 45;
adyacentes[44][1] = 48;
adyacentes[44][2] = 47;
adyacentes[44][3] = 43;
adyacentes[44][4] = 41;
adyacentes[44][5] = 42;

adyacentes[45][0] = -1;
adyacentes[45][1] = 49;
adyacentes[45][2] = 48;
adyacentes[45][3] = 44;
adyacentes[45][4] = 42;
adyacentes[45][5] = -1;

adyacentes[46][0] = 47;
adyacentes[46][1] = 110;
adyacentes[46][2] = 116;
adyacentes[46][3] = -1;
adyacentes[46][4] = -1;
adyacentes[46][5] = 43;

adyacentes[47][0] = 48;
adyacentes[47][1] = 103;
adyacentes[47][2] = 110;
adyacentes[47][3] = 46;
adyacentes[47][4] = 43;
adyacentes[47][5] = 44;

adyacentes[48][0] = 49;
adyacentes[48][1] = 95;
adyacentes[48][2] = 103;
adyacentes[48][3] = 47;
adyacentes[48][4] = 44;
adyacentes[48][5] = 45;

adyacentes[49][0] = -1;
adyacentes[49][1] = 86;
adyacentes[49][2] = 95;
adyacentes[49][3] = 48;
adyacentes[49][4] = 45;
adyacentes[49][5] = -1;

adyacentes[50][0] = -1;
adyacentes[50][1] = -1;
adyacentes[50][2] = 52;
adyacentes[50][3] = 51;
adyacentes[50][4] = -1;
adyacentes[50][5] = -1;

adyacentes[51][0] = 50;
adyacentes[51][1] = 52;
adyacentes[51][2] = 54;
adyacentes[51][3] = 53;
adyacentes[51][4] = -1;
adyacentes[51][5] = -1;

adyacentes[52][0] = -1;
adyacentes[52][1] = -1;
adyacentes[52][2] = 55;
adyacentes[52][3] = 54;
adyacentes[52][4] = 51;
adyacentes[52][5] = 50;

adyacentes[53][0] = 51;
adyacentes[53][1] = 54;
adyacentes[53][2] = 57;
adyacentes[53][3] = 56;
adyacentes[53][4] = -1;
adyacentes[53][5] = -1;
adyacentes[54][0] = 52;
adyacentes[54][1] = 55;
adyacentes[54][2] = 58;
adyacentes[54][3] = 57;
adyacentes[54][4] = 53;
adyacentes[54][5] = 51;
adyacentes[55][0] = -1;
adyacentes[55][1] = -1;
adyacentes[55][2] = 59;
adyacentes[55][3] = 58;
adyacentes[55][4] = 54;
adyacentes[55][5] = 52;

adyacentes[56][0] = 53;
adyacentes[56][1] = 57;
adyacentes[56][2] = 78;
adyacentes[56][3] = 86;
adyacentes[56][4] = -1;
adyacentes[56][5] = -1;

adyacentes[57][0] = 54;
adyacentes[57][1] = 58;
adyacentes[57][2] = 71;
adyacentes[57][3] = 78;
adyacentes[57][4] = 56;
adyacentes[57][5] = 53;

adyacentes[58][0] = 55;
adyacentes[58][1] = 59;
adyacentes[58][2] = 65;
adyacentes[58][3] = 71;
adyacentes[58][4] = 57;
adyacentes[58][5] = 54;

adyacentes[59][0] = -1;
adyacentes[59][1] = -1;
adyacentes[59][2] = 60;
adyacentes[59][3] = 65;
adyacentes[59][4] = 58;
adyacentes[59][5] = 55;

adyacentes[60][0] = -1;
adyacentes[60][1] = 6;
adyacentes[60][2] = 61;
adyacentes[60][3] = 66;
adyacentes[60][4] = 65;
adyacentes[60][5] = 59;

adyacentes[61][0] = 6;
adyacentes[61][1] = 7;
adyacentes[61][2] = 62;
adyacentes[61][3] = 67;
adyacentes[61][4] = 66;
adyacentes[61][5] = 60;

adyacentes[62][0] = 7;
adyacentes[62][1] = 8;
adyacentes[62][2] = 63;
adyacentes[62][3] = 68;
adyacentes[62][4] = 67;
adyacentes[62][5] = 61;

adyacentes[63][0] = 8;
adyacentes[63][1] = 9;
adyacentes[63][2] = 64;
adyacentes[63][3] = 69;
adyacentes[63][4] = 68;
adyacentes[63][5] = 62;

adyacentes[64][0] = 9;
adyacentes[64][1] = -1;
adyacentes[64][2] = 16;
adyacentes[64][3] = 70;
adyacentes[64][4] = 69;
adyacentes[64][5] = 63;

adyacentes[65][0] = 59;
adyacentes[65][1] = 60;
adyacentes[65][2] = 66;
adyacentes[65][3] = 72;
adyacentes[65][4] = 71;
adyacentes[65][5] = 58;

adyacentes[66][0] = 60;
adyacentes[66][1] = 61;
adyacentes[66][2] = 67;
adyacentes[66][3] = 73;
adyacentes[66][4] = 72;
adyacentes[66][5] = 65;

adyacentes[67][0] = 61;
adyacentes[67][1] = 62;
adyacentes[67][2] = 68;
adyacentes[67][3] = 74;
adyacentes[67][4] = 73;
adyacentes[67][5] = 66;

adyacentes[68][0] = 62;
adyacentes[68][1] = 63;
adyacentes[68][2] = 69;
adyacentes[68][3] = 75;
adyacentes[68][4] = 74;
adyacentes[68][5] = 67;

adyacentes[69][0] = 63;
adyacentes[69][1] = 64;
adyacentes[69][2] = 70;
adyacentes[69][3] = 76;
adyacentes[69][4] = 75;
adyacentes[69][5] = 68;

adyacentes[70][0] = 64;
adyacentes[70][1] = 16;
adyacentes[70][2] = 17;
adyacentes[70][3] = 77;
adyacentes[70][4] = 76;
adyacentes[70][5] = 69;

adyacentes[71][0] = 58;
adyacentes[71][1] = 65;
adyacentes[71][2] = 72;
adyacentes[71][3] = 79;
adyacentes[71][4] = 78;
adyacentes[71][5] = 57;

adyacentes[72][0] = 65;
adyacentes[72][1] = 66;
adyacentes[72][2] = 73;
adyacentes[72][3] = 80;
adyacentes[72][4] = 79;
adyacentes[72][5] = 71;

adyacentes[73][0] = 66;
adyacentes[73][1] = 67;
adyacentes[73][2] = 74;
adyacentes[73][3] = 81;
adyacentes[73][4] = 80;
adyacentes[73][5] = 72;

adyacentes[74][0] = 67;
adyacentes[74][1] = 68;
adyacentes[74][2] = 75;
adyacentes[74][3] = 82;
adyacentes[74][4] = 81;
adyacentes[74][5] = 73;

adyacentes[75][0] = 68;
adyacentes[75][1] = 69;
adyacentes[75][2] = 76;
adyacentes[75][3] = 83;
adyacentes[75][4] = 82;
adyacentes[75][5] = 74;

adyacentes[76][0] = 69;
adyacentes[76][1] = 70;
adyacentes[76][2] = 77;
adyacentes[76][3] = 84;
adyacentes[76][4] = 83;
adyacentes[76][5] = 75;

adyacentes[77][0] = 70;
adyacentes[77][1] = 17;
adyacentes[77][2] = 18;
adyacentes[77][3] = 85;
adyacentes[77][4] = 84;
adyacentes[77][5] = 76;

adyacentes[78][0] = 57;
adyacentes[78][1] = 71;
adyacentes[78][2] = 79;
adyacentes[78][3] = 87;
adyacentes[78][4] = 86;
adyacentes[78][5] = 56;

adyacentes[79][0] = 71;
adyacentes[79][1] = 72;
adyacentes[79][2] = 80;
adyacentes[79][3] = 88;
adyacentes[79][4] = 87;
adyacentes[79][5] = 78;

adyacentes[80][0] = 72;
adyacentes[80][1] = 73;
adyacentes[80][2] = 81;
adyacentes[80][3] = 89;
adyacentes[80][4] = 88;
adyacentes[80][5] = 79;

adyacentes[81][0] = 73;
adyacentes[81][1] = 74;
adyacentes[81][2] = 82;
adyacentes[81][3] = 90;
adyacentes[81][4] = 89;
adyacentes[81][5] = 80;

adyacentes[82][0] = 74;
adyacentes[82][1] = 75;
adyacentes[82][2] = 83;
adyacentes[82][3] = 91;
adyacentes[82][4] = 90;
adyacentes[82][5] = 81;

adyacentes[83][0] = 75;
adyacentes[83][1] = 76;
adyacentes[83][2] = 84;
adyacentes[83][3] = 92;
adyacentes[83][4] = 91;
adyacentes[83][5] = 82;

adyacentes[84][0] = 76;
adyacentes[84][1] = 77;
adyacentes[84][2] = 85;
adyacentes[84][3] = 93;
adyacentes[84][4] = 92;
adyacentes[84][5] = 83;

adyacentes[85][0] = 77;
adyacentes[85][1] = 18;
adyacentes[85][2] = 19;
adyacentes[85][3] = 94;
adyacentes[85][4] = 93;
adyacentes[85][5] = 84;

adyacentes[86][0] = 56;
adyacentes[86][1] = 78;
adyacentes[86][2] = 87;
adyacentes[86][3] = 95;
adyacentes[86][4] = 49;
adyacentes[86][5] = -1;

adyacentes[87][0] = 78;
adyacentes[87][1] = 79;
adyacentes[87][2] = 88;
adyacentes[87][3] = 96;
adyacentes[87][4] = 95;
adyacentes[87][5] = 86;

adyacentes[88][0] = 79;
adyacentes[88][1] = 80;
adyacentes[88][2] = 89;
adyacentes[88][3] = 97;
adyacentes[88][4] = 96;
adyacentes[88][5] = 87;

adyacentes[89][0] = 80;
adyacentes[89][1] = 81;
adyacentes[89][2] = 90;
adyacentes[89][3] = 98;
adyacentes[89][4] = 97;
adyacentes[89][5] = 88;

adyacentes[90][0] = 81;
adyacentes[90][1] = 82;
adyacentes[90][2] = 91;
adyacentes[90][3] = 99;
adyacentes[90][4] = 98;
adyacentes[90][5] = 89;

adyacentes[91][0] = 82;
adyacentes[91][1] = 83;
adyacentes[91][2] = 92;
adyacentes[91][3] = 100;
adyacentes[91][4] = 99;
adyacentes[91][5] = 90;

adyacentes[92][0] = 83;
adyacentes[92][1] = 84;
adyacentes[92][2] = 93;
adyacentes[92][3] = 101;
adyacentes[92][4] = 100;
adyacentes[92][5] = 91;

adyacentes[93][0] = 84;
adyacentes[93][1] = 85;
adyacentes[93][2] = 94;
adyacentes[93][3] = 102;
adyacentes[93][4] = 101;
adyacentes[93][5] = 92;

adyacentes[94][0] = 85;
adyacentes[94][1] = 19;
adyacentes[94][2] = -1;
adyacentes[94][3] = 26;
adyacentes[94][4] = 102;
adyacentes[94][5] = 93;

adyacentes[95][0] = 86;
adyacentes[95][1] = 87;
adyacentes[95][2] = 96;
adyacentes[95][3] = 103;
adyacentes[95][4] = 48;
adyacentes[95][5] = 49;

adyacentes[96][0] = 87;
adyacentes[96][1] = 88;
adyacentes[96][2] = 97;
adyacentes[96][3] = 104;
adyacentes[96][4] = 103;
adyacentes[96][5] = 95;

adyacentes[97][0] = 88;
adyacentes[97][1] = 89;
adyacentes[97][2] = 98;
adyacentes[97][3] = 105;
adyacentes[97][4] = 104;
adyacentes[97][5] = 96;

adyacentes[98][0] = 89;
adyacentes[98][1] = 90;
adyacentes[98][2] = 99;
adyacentes[98][3] = 106;
adyacentes[98][4] = 105;
adyacentes[98][5] = 97;

adyacentes[99][0] = 90;
adyacentes[99][1] = 91;
adyacentes[99][2] = 100;
adyacentes[99][3] = 107;
adyacentes[99][4] = 106;
adyacentes[99][5] = 98;

adyacentes[100][0] = 91;
adyacentes[100][1] = 92;
adyacentes[100][2] = 101;
adyacentes[100][3] = 108;
adyacentes[100][4] = 107;
adyacentes[100][5] = 99;

adyacentes[101][0] = 92;
adyacentes[101][1] = 93;
adyacentes[101][2] = 102;
adyacentes[101][3] = 109;
adyacentes[101][4] = 108;
adyacentes[101][5] = 100;

adyacentes[102][0] = 93;
adyacentes[102][1] = 94;
adyacentes[102][2] = 26;
adyacentes[102][3] = 27;
adyacentes[102][4] = 109;
adyacentes[102][5] = 101;

adyacentes[103][0] = 95;
adyacentes[103][1] = 96;
adyacentes[103][2] = 104;
adyacentes[103][3] = 110;
adyacentes[103][4] = 47;
adyacentes[103][5] = 48;

adyacentes[104][0] = 96;
adyacentes[104][1] = 97;
adyacentes[104][2] = 105;
adyacentes[104][3] = 111;
adyacentes[104][4] = 110;
adyacentes[104][5] = 103;

adyacentes[105][0] = 97;
adyacentes[105][1] = 98;
adyacentes[105][2] = 106;
adyacentes[105][3] = 112;
adyacentes[105][4] = 111;
adyacentes[105][5] = 104;

adyacentes[106][0] = 98;
adyacentes[106][1] = 99;
adyacentes[106][2] = 107;
adyacentes[106][3] = 113;
adyacentes[106][4] = 112;
adyacentes[106][5] = 105;

adyacentes[107][0] = 99;
adyacentes[107][1] = 100;
adyacentes[107][2] = 108;
adyacentes[107][3] = 114;
adyacentes[107][4] = 113;
adyacentes[107][5] = 106;

adyacentes[108][0] = 100;
adyacentes[108][1] = 101;
adyacentes[108][2] = 109;
adyacentes[108][3] = 115;
adyacentes[108][4] = 114;
adyacentes[108][5] = 107;

adyacentes[109][0] = 101;
adyacentes[109][1] = 102;
adyacentes[109][2] = 27;
adyacentes[109][3] = 28;
adyacentes[109][4] = 115;
adyacentes[109][5] = 108;

adyacentes[110][0] = 103;
adyacentes[110][1] = 104;
adyacentes[110][2] = 111;
adyacentes[110][3] = 116;
adyacentes[110][4] = 46;
adyacentes[110][5] = 47;

adyacentes[111][0] = 104;
adyacentes[111][1] = 105;
adyacentes[111][2] = 112;
adyacentes[111][3] = 117;
adyacentes[111][4] = 116;
adyacentes[111][5] = 110;

adyacentes[112][0] = 105;
adyacentes[112][1] = 106;
adyacentes[112][2] = 113;
adyacentes[112][3] = 118;
adyacentes[112][4] = 117;
adyacentes[112][5] = 111;

adyacentes[113][0] = 106;
adyacentes[113][1] = 107;
adyacentes[113][2] = 114;
adyacentes[113][3] = 119;
adyacentes[113][4] = 118;
adyacentes[113][5] = 112;

adyacentes[114][0] = 107;
adyacentes[114][1] = 108;
adyacentes[114][2] = 115;
adyacentes[114][3] = 120;
adyacentes[114][4] = 119;
adyacentes[114][5] = 113;

adyacentes[115][0] = 108;
adyacentes[115][1] = 109;
adyacentes[115][2] = 28;
adyacentes[115][3] = 29;
adyacentes[115][4] = 120;
adyacentes[115][5] = 114;

adyacentes[116][0] = 110;
adyacentes[116][1] = 111;
adyacentes[116][2] = 117;
adyacentes[116][3] = 36;
adyacentes[116][4] = -1;
adyacentes[116][5] = 46;

adyacentes[117][0] = 111;
adyacentes[117][1] = 112;
adyacentes[117][2] = 118;
adyacentes[117][3] = 37;
adyacentes[117][4] = 36;
adyacentes[117][5] = 116;

adyacentes[118][0] = 112;
adyacentes[118][1] = 113;
adyacentes[118][2] = 119;
adyacentes[118][3] = 38;
adyacentes[118][4] = 37;
adyacentes[118][5] = 117;

adyacentes[119][0] = 113;
adyacentes[119][1] = 114;
adyacentes[119][2] = 120;
adyacentes[119][3] = 39;
adyacentes[119][4] = 38;
adyacentes[119][5] = 118;

adyacentes[120][0] = 114;
adyacentes[120][1] = 115;
adyacentes[120][2] = 29;
adyacentes[120][3] = -1;
adyacentes[120][4] = 39;
adyacentes[120][5] = 119;

for(int i = 0; i < 121; i++)
            {
                distancia[i] = new int[121];
            }

for (int j = 0; j < 121; j++)
            {
                int m_posicion = 1;
                bool[] visitados = new bool[121];
                Queue<int> cola = new Queue<int>();
                Queue<int> cola_temporal = new Queue<int>();

                cola.Enqueue(j);

                while (cola.Count != 0)
                {
                    visitados[cola.Peek()] = true;

                    for (int i = 0; i < 6; i++)
                    {
                        if (adyacentes[cola.Peek()][i] != -1 && !visitados[adyacentes[cola.Peek()][i]])
                        {
                            distancia[j][adyacentes[cola.Peek()][i]] = m_posicion;
                            visitados[adyacentes[cola.Peek()][i]] = true;
                            cola_temporal.Enqueue(adyacentes[cola.Peek()][i]);
                        }
                    }

                    cola.Dequeue();

                    if (cola.Count == 0)
                    {
                        while (cola_temporal.Count != 0)
                        {
                            cola.Enqueue(cola_temporal.Peek());
                            cola_temporal.Dequeue();
                        }

                        m_posicion++;
                    }
                }
            }
        }
    }
}
