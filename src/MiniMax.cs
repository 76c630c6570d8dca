using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;



namespace DamasChinas
{
    /// <summary>
    /// Alpha-beta search in which numJugActual maximizes and every other player minimizes its
    /// score. All candidate moves are tried on the one shared board `tab`, which is changed and
    /// restored in place.
    /// </summary>
    public class MiniMax
    {
        /// <summary>
        /// Holds the move chosen by the last call to decisionMiniMax. It means nothing before that.
        /// </summary>
        Sucesor MAXNodo;
        int numJugActual;
        /// <summary>
        /// The search mutates this board and must leave it exactly as it found it. Every apply step
        /// has a mirrored undo step.
        /// </summary>
        tablero tab;
        int numHeu;

        
        /// <summary>
        /// A numHeuristica outside 0..5 makes fEstatica return -1 for every position, so every move
        /// scores the same.
        /// </summary>
        public MiniMax(tablero t, int nj, int numHeuristica){
            tab = t;
            numJugActual = nj;
            numHeu = numHeuristica; //0:Todas las fichas (distancia total) para todos los jugadores - 1:Todas las fichas (distancia punto central) para todos los jugadores - 2: Solo fichas por colocar (distancia punto central) para todos los jugadores - 3: Todas las fichas (distancia total) para jugador actual - 4: Todas las fichas (distancia punto central) para jugador actual - 5: Solo fichas por colocar (distancia punto central) para jugador actual
        }

        //------------Metodos-------------//
        #region
        public Sucesor decisionMiniMax(Sucesores actuales, int profundidad, int numJug){
            // Root of the search for player numJug. It returns the chosen move, not its value. An
            // empty actuales.listaSucesores leaves listaPosiblesMAX empty, and the [0] access
            // below throws ArgumentOutOfRangeException.
            int v;
            // Starts at the same bottom value as Alfa. listaPosiblesMAX collects every child tied
            // with the best on both peso and profundidad.
            ProfundidadYPeso VMiniMax = new ProfundidadYPeso(-99999999, -99999999);
            ProfundidadYPeso valor;
            int Alfa = -99999999;
            int Beta = 99999999;

            List<Sucesor> listaPosiblesMAX = new List<Sucesor>();
            

            // Each move is applied, scored, searched and undone before the next one. If the undo
            // does not mirror the apply, later siblings are scored on a wrong board.
            foreach (Sucesor nodo in actuales.listaSucesores)
            {

                    //SE MODIFICA EL CUADRO Y LAS FICHAS
                    tab.casillas[nodo.posAnterior].quitarFicha();
                    tab.jugadores[numJug - 1].fichas[nodo.fichaMov].cambiarCasilla(nodo.posPosterior);
                    tab.jugadores[numJug - 1].fichas[nodo.fichaMov].mover(Estaticos.Posicion[nodo.posPosterior]);
                    tab.casillas[nodo.posPosterior].colocarFicha(nodo.fichaMov, numJug);
                    // colocada holds this player's 10 target cells. Leaving one lowers colocadas
                    // and entering one raises it, so colocadas stays equal to the number of true
                    // boolColocada entries. A jump from one target cell to another hits both
                    // branches on different i and nets zero.
                    for (int i = 0; i < 10; i++)
                    {
                        if (nodo.posAnterior == tab.jugadores[numJug - 1].colocada[i])
                        {
                            tab.jugadores[numJug - 1].colocadas = tab.jugadores[numJug - 1].colocadas - 1;
                            tab.jugadores[numJug - 1].boolColocada[i] = false;
                        }
                        else if (nodo.posPosterior == tab.jugadores[numJug - 1].colocada[i])
                        {
                            tab.jugadores[numJug - 1].colocadas = tab.jugadores[numJug - 1].colocadas + 1;
                            tab.jugadores[numJug - 1].boolColocada[i] = true;
                        }
                    }

                    // Scores the board after the move, with numJugActual as MAX, before any deeper
                    // search.
                    v = fEstatica(tab, actuales.numJug, numJugActual, numHeu);



                    // If the move does not change the parent's score, the node keeps the parent's
                    // depth. The score then counts as reached at the earlier ply, which the
                    // tie-breaks below prefer.
                    if (v == actuales.padre.peso)
                    {
                        nodo.Peso = v;
                        nodo.profundidad = actuales.padre.profundidad;
                    }
                    else{
                        nodo.Peso = v;
                        nodo.profundidad = profundidad;
                    }

                    // The root subtracts one here. maximizador and minimizador pass depth
                    // unchanged and ValorMiniMax subtracts the next one, so each ply costs exactly
                    // one.
                    valor = ValorMiniMax(nodo, profundidad - 1, numJug, Alfa, Beta);

                    if (valor.peso > VMiniMax.peso)
                    {
                        VMiniMax = valor;
                        listaPosiblesMAX.Clear();
                        listaPosiblesMAX.Add(nodo);
                        Alfa = VMiniMax.peso;
                    }
                    else if (valor.peso == VMiniMax.peso)
                    {
                        // Equal peso: the larger profundidad wins. profundidad shrinks as the
                        // search goes deeper, so the larger value is the result found nearer the
                        // root. Equal depth keeps both as candidates.
                        if (valor.profundidad > VMiniMax.profundidad)
                        {
                            VMiniMax = valor;
                            listaPosiblesMAX.Clear();
                            listaPosiblesMAX.Add(nodo);
                            Alfa = VMiniMax.peso;
                        }
                        else if (valor.profundidad == VMiniMax.profundidad)
                            listaPosiblesMAX.Add(nodo);                    
                    }

                
                //DESHACER TODO
                tab.casillas[nodo.posPosterior].quitarFicha();
                // Undo, in reverse of the apply above.
                tab.jugadores[numJug - 1].fichas[nodo.fichaMov].cambiarCasilla(nodo.posAnterior);
                tab.jugadores[numJug - 1].fichas[nodo.fichaMov].mover(Estaticos.Posicion[nodo.posAnterior]);
                tab.casillas[nodo.posAnterior].colocarFicha(nodo.fichaMov, numJug);
                // Reverse of the apply loop, with signs swapped, so colocadas and boolColocada
                // return to their values before the move.
                for (int i = 0; i < 10; i++)
                {
                    if (nodo.posAnterior == tab.jugadores[numJug - 1].colocada[i])
                    {
                        tab.jugadores[numJug - 1].colocadas = tab.jugadores[numJug - 1].colocadas + 1;
                        tab.jugadores[numJug - 1].boolColocada[i] = true;
                    }
                    else if (nodo.posPosterior == tab.jugadores[numJug - 1].colocada[i])
                    {
                        tab.jugadores[numJug - 1].colocadas = tab.jugadores[numJug - 1].colocadas - 1;
                        tab.jugadores[numJug - 1].boolColocada[i] = false;
                    }
                }
                if (Alfa > 99999999)
                    break;
            }

            // Among tied moves, the one whose destination has the greatest Estaticos.Distancia to
            // the mover's puntoCentral wins. The strict > keeps the earliest one when distances
            // are equal.
            if (listaPosiblesMAX.Count != 1)
            {
                MAXNodo = listaPosiblesMAX[0];
                foreach (Sucesor nodo in listaPosiblesMAX)
                {
                    if (Estaticos.Distancia[nodo.posPosterior][tab.jugadores[numJug - 1].puntoCentral] > Estaticos.Distancia[MAXNodo.posPosterior][tab.jugadores[numJug - 1].puntoCentral])
                        MAXNodo = nodo;
                }      
            }else
                MAXNodo = listaPosiblesMAX[0];
            
            return MAXNodo;
        }

        /// <summary>
        /// Ply where the player to move is numJugActual. It returns the best (peso, profundidad)
        /// among children, or (-99999999, -99999999) when there are none. Only alfaPoda rises here;
        /// betaPoda stays as received.
        /// </summary>
        public ProfundidadYPeso maximizador(Sucesores actuales, int profundidad, int numJug, int Alfa, int Beta){
            int v;
            int alfaPoda = Alfa;
            int betaPoda = Beta;
            ProfundidadYPeso valor;
            ProfundidadYPeso VMiniMax = new ProfundidadYPeso(-99999999, -99999999);

            foreach (Sucesor nodo in actuales.listaSucesores)            
            {
                    //SE MODIFICA EL CUADRO Y LAS FICHAS
                    tab.casillas[nodo.posAnterior].quitarFicha();
                    tab.jugadores[numJug - 1].fichas[nodo.fichaMov].cambiarCasilla(nodo.posPosterior);
                    tab.jugadores[numJug - 1].fichas[nodo.fichaMov].mover(Estaticos.Posicion[nodo.posPosterior]);
                    tab.casillas[nodo.posPosterior].colocarFicha(nodo.fichaMov, numJug);
                    for (int i = 0; i < 10; i++)
                    {
                        if (nodo.posAnterior == tab.jugadores[numJug - 1].colocada[i])
                        {
                            tab.jugadores[numJug - 1].colocadas = tab.jugadores[numJug - 1].colocadas - 1;
                            tab.jugadores[numJug - 1].boolColocada[i] = false;
                        }
                        else if (nodo.posPosterior == tab.jugadores[numJug - 1].colocada[i])
                        {
                            tab.jugadores[numJug - 1].colocadas = tab.jugadores[numJug - 1].colocadas + 1;
                            tab.jugadores[numJug - 1].boolColocada[i] = true;
                        }
                    }

                    v = fEstatica(tab, actuales.numJug, numJugActual, numHeu);

                    if (v == actuales.padre.peso)
                    {
                        nodo.Peso = v;
                        nodo.profundidad = actuales.padre.profundidad;
                    }
                    else
                    {
                        nodo.Peso = v;
                        nodo.profundidad = profundidad;
                    }

                    // depth goes down unchanged; ValorMiniMax does the decrement.
                    valor = ValorMiniMax(nodo, profundidad, numJug, alfaPoda, betaPoda);

                    // With >= on equal peso and equal depth, a later child replaces an earlier
                    // one, unlike the root, which keeps both.
                    if (valor.peso > VMiniMax.peso)
                    {
                        VMiniMax = valor;
                        alfaPoda = VMiniMax.peso;
                    }
                    else if (valor.peso == VMiniMax.peso)
                        if (valor.profundidad >= VMiniMax.profundidad)
                        {
                            VMiniMax = valor;
                            alfaPoda = VMiniMax.peso;
                        }
       
                    //DESHACER TODO
                    tab.casillas[nodo.posPosterior].quitarFicha();
                    tab.jugadores[numJug - 1].fichas[nodo.fichaMov].cambiarCasilla(nodo.posAnterior);
                    tab.jugadores[numJug - 1].fichas[nodo.fichaMov].mover(Estaticos.Posicion[nodo.posAnterior]);
                    tab.casillas[nodo.posAnterior].colocarFicha(nodo.fichaMov, numJug);
                    for (int i = 0; i < 10; i++)
                    {
                        if (nodo.posAnterior == tab.jugadores[numJug - 1].colocada[i])
                        {
                            tab.jugadores[numJug - 1].colocadas = tab.jugadores[numJug - 1].colocadas + 1;
                            tab.jugadores[numJug - 1].boolColocada[i] = true;
                        }
                        else if (nodo.posPosterior == tab.jugadores[numJug - 1].colocada[i])
                        {
                            tab.jugadores[numJug - 1].colocadas = tab.jugadores[numJug - 1].colocadas - 1;
                            tab.jugadores[numJug - 1].boolColocada[i] = false;
                        }
                    }
            
                // Cuts only when alfaPoda strictly exceeds betaPoda; equal bounds keep searching.
                if(alfaPoda> betaPoda)
                    break;
            }

            return VMiniMax;
        }

        /// <summary>
        /// Ply for any player other than numJugActual. All opponents minimize MAX's score. With no
        /// children it returns (99999999, -99999999), the same value a finished MAX scores.
        /// </summary>
        public ProfundidadYPeso minimizador(Sucesores actuales, int profundidad, int numJug, int Alfa, int Beta)
        {
            int v;
            int alfaPoda = Alfa;
            int betaPoda = Beta;
            ProfundidadYPeso valor;
            ProfundidadYPeso VMiniMax = new ProfundidadYPeso(99999999, -99999999);

            
            
            foreach (Sucesor nodo in actuales.listaSucesores)
            {
                   
                    //SE MODIFICA EL CUADRO Y LAS FICHAS
                    tab.casillas[nodo.posAnterior].quitarFicha();
                    tab.jugadores[numJug-1].fichas[nodo.fichaMov].cambiarCasilla(nodo.posPosterior);
                    tab.jugadores[numJug-1].fichas[nodo.fichaMov].mover(Estaticos.Posicion[nodo.posPosterior]);
                    tab.casillas[nodo.posPosterior].colocarFicha(nodo.fichaMov, numJug);
                    for (int i = 0; i < 10; i++)
                    {
                        if (nodo.posAnterior == tab.jugadores[numJug - 1].colocada[i])
                        {
                            tab.jugadores[numJug - 1].colocadas = tab.jugadores[numJug - 1].colocadas - 1;
                            tab.jugadores[numJug - 1].boolColocada[i] = false;
                        }
                        else if (nodo.posPosterior == tab.jugadores[numJug - 1].colocada[i])
                        {
                            tab.jugadores[numJug - 1].colocadas = tab.jugadores[numJug - 1].colocadas + 1;
                            tab.jugadores[numJug - 1].boolColocada[i] = true;
                        }
                    }

                    v = fEstatica(tab, actuales.numJug, numJugActual, numHeu);



                    if (v == actuales.padre.peso)
                    {
                        nodo.Peso = v;
                        nodo.profundidad = actuales.padre.profundidad;
                    }
                    else
                    {
                        nodo.Peso = v;
                        nodo.profundidad = profundidad;
                    }

                    // depth goes down unchanged here too; ValorMiniMax does the decrement.
                    valor = ValorMiniMax(nodo, profundidad, numJug, alfaPoda, betaPoda);

                    // The mirror of maximizador: only betaPoda drops, and an equal peso with depth
                    // >= replaces the current best.
                    if (valor.peso < VMiniMax.peso)
                    {
                        VMiniMax = valor;
                        betaPoda = VMiniMax.peso;
                    }
                    else if (valor.peso == VMiniMax.peso)
                        if (valor.profundidad >= VMiniMax.profundidad)
                        {
                            VMiniMax = valor;
                            betaPoda = VMiniMax.peso;
                        }

                    //DESHACER TODO
                    tab.casillas[nodo.posPosterior].quitarFicha();
                    tab.jugadores[numJug-1].fichas[nodo.fichaMov].cambiarCasilla(nodo.posAnterior);
                    tab.jugadores[numJug-1].fichas[nodo.fichaMov].mover(Estaticos.Posicion[nodo.posAnterior]);
                    tab.casillas[nodo.posAnterior].colocarFicha(nodo.fichaMov, numJug);
                    for (int i = 0; i < 10; i++)
                    {
                        if (nodo.posAnterior == tab.jugadores[numJug - 1].colocada[i])
                        {
                            tab.jugadores[numJug - 1].colocadas = tab.jugadores[numJug - 1].colocadas + 1;
                            tab.jugadores[numJug - 1].boolColocada[i] = true;
                        }
                        else if (nodo.posPosterior == tab.jugadores[numJug - 1].colocada[i])
                        {
                            tab.jugadores[numJug - 1].colocadas = tab.jugadores[numJug - 1].colocadas - 1;
                            tab.jugadores[numJug - 1].boolColocada[i] = false;
                        }
                    }

                if(alfaPoda > betaPoda)
                    break;
            }

            return VMiniMax;
        }

        /// <summary>
        /// A node is a leaf when its Peso is 99999999, the score the heuristics give once MAX has
        /// all 10 pieces home, or when profundidad reaches 0. Otherwise the next player's moves are
        /// generated from the board as it stands with this node's move applied. The node's (Peso,
        /// profundidad) becomes their parent value.
        /// </summary>
        public ProfundidadYPeso ValorMiniMax(Sucesor nodo, int profundidad, int nJ, int Alfa, int Beta ){
            if (nodo.Peso != 99999999 && profundidad != 0)
            {
                Sucesores SC = new Sucesores(0, tab, proximoJug(nJ), numJugActual, profundidad,new ProfundidadYPeso(nodo.Peso,nodo.profundidad), numHeu);
                SC.crearLista(SC.numJug);
                if (SC.numJug == numJugActual)
                    return maximizador(SC, profundidad - 1, SC.numJug, Alfa,Beta);
                else
                    return minimizador(SC, profundidad - 1, SC.numJug, Alfa, Beta);  

            }
            else
                return new ProfundidadYPeso(nodo.Peso, nodo.profundidad);   
        }

        /// <summary>
        /// Players are numbered 1..Length and wrap around; with 3 players, 3 gives 1 and 1 gives 2.
        /// </summary>
        public int proximoJug(int numJug)
        {
            if (numJug == tab.jugadores.Length)
                return 1;
            else
                return numJug + 1;
        }

        /// <summary>
        /// a and b are cell numbers used as indices into Estaticos.Distancia.
        /// </summary>
        public int distancia(int a, int b ){
            return Estaticos.Distancia[a][b];
        }

  
        /// <summary>
        /// njugador is the player the board is evaluated for and jActual is MAX. Larger results are
        /// better for MAX.
        /// </summary>
        public int fEstatica(tablero tab, int njugador, int jActual, int numHeu){
            int valorEstatico = 0;

            switch(numHeu){
                case 0:
                    valorEstatico = fEstaticaTodosJugadoresyDistanciasTotales(tab, njugador,  jActual);
                    break;
	            case 1:
                    valorEstatico = fEstaticaTodosJugadoresyPuntoCentralTodasLasFichas(tab, njugador,  jActual);
                    break;
	            case 2:
                    valorEstatico = fEstaticaTodosJugadoresyPuntoCentralSoloFichasPorColocar(tab, njugador,  jActual);
                    break;
	            case 3:
                    valorEstatico = fEstaticaSoloJugadorActualyDistanciasTotales(tab, njugador,  jActual);
                    break;
	            case 4:
                    valorEstatico = fEstaticaSoloJugadorActualyPuntoCentralTodasLasFichas(tab, njugador,  jActual);
                    break;
	            case 5:
                    valorEstatico = fEstaticaSoloJugadorActualyPuntoCentralSoloFichaPorColocar(tab, njugador,  jActual);
                    break;
                default:
                    valorEstatico = -1;
                break;
                
            }
            return valorEstatico;
        }

        //Evalubra todos los jugadores y todo usando las distancias totales.
        public int fEstaticaTodosJugadoresyDistanciasTotales(tablero tab, int njugador, int jMAX){
            // Heuristic 0: for each piece not yet home, sums its distances to every target cell
            // still not holding a home piece, not only the nearest one. Opponent totals are added
            // and MAX's total is subtracted, each scaled by how many pieces remain.
            int V = 0;
            int VMIN = 0;

            //variables auxiliares para acortar el conteo.
            int a,b,c,d;
  
            //Crea dos vectores para saber que poscicion debe recorrer y cual no (de los colocados y sin colocar)
            bool[] noPosColoc = new bool[10];
            // Indexed by piece number (fichas index), not by target index.
            bool[] PosColoc = new bool[10];

            // The loop visits every player once, in turn order starting at njugador. The start
            // only changes the order, not the sum.
            int jucomp = njugador;

            //Controla si jugador tiene colocadas todas las fichas y es jugador max
            if (tab.jugadores[njugador-1].colocadas == 10 && njugador == jMAX)
            {                
                // MAX finished, evaluated for its own turn: the terminal value that stops
                // ValorMiniMax from expanding.
                VMIN = 99999999;
            }
            else{

                //Recorre la cantidad de jugadores del tablero
                for (int i = 0; i < tab.jugadores.Length;i++){
                    //Si comparando jugadores es igual a jugador max lo procesa como el jugador MAX
                    if (jucomp == jMAX)
                    { 
                    
                        //Controla en base a su "boolean [10] boolColocada" cuales estan ya colocadas y las marca como colocadas en su "boolean [10] PosColoc" respectivo
                        for (int j = 0; j < 10; j++)
                        {
                            if (tab.jugadores[jMAX - 1].boolColocada[j])
                            {
                                // boolColocada[j] true means target cell colocada[j] holds one of
                                // this player's pieces, so that cell's numficha names the piece
                                // already home.
                                PosColoc[tab.casillas[tab.jugadores[jMAX - 1].colocada[j]].numficha] = true;
                            }
                        }

                        //Controla en base a su "boolean [10] PosColoc" cuales estan sin colocar
                        for (int j = 0; j < 10; j++)
                        {
                            if (!PosColoc[j])
                            {
                                b = 0;

                                //Una vez marcada la ficha en el array "PosColoc" recorre todas las fichas del MAX. Luego toma los valores de las distancias de estas fichas y se calcula la distancia para esa ficha. Por ultimo las distancias de esta ficha se le suma a la Distancia Total para toda las fichas de tablero.
                                for (int k = 0; k < 10; k++)
                                {  
                                    //Se calcula el camiino minimo entre la ficha que no esta en una posicion colocada y la posicion en la que debe estar.
                                    if (!tab.jugadores[jMAX - 1].boolColocada[k])
                                    {
                                        // a is the cell number of piece j; indexing casillas and
                                        // reading numcasilla back gives the same index.
                                        a = tab.casillas[tab.jugadores[jMAX - 1].fichas[j].numcasilla].numcasilla;
                                        c = tab.casillas[tab.jugadores[jMAX - 1].colocada[k]].numcasilla;
                                        b += distancia(a, c);
                                    }

                                }

                                //Almacena la variable a la el valor de las distancias totales de los jugadores
                                VMIN += b;
                            }
                        }
                    }
                    else
                    {       
                        //Cada jugador MIN marca sus fichas colocadas desde cero
                        noPosColoc = new bool[10];
                        //Controla en base a su "boolean [10] boolColocada" cuales estan ya colocadas y las marca como colocadas en su "boolean [10] noPosColoc" respectivo
                        for (int j = 0; j < 10; j++)
                        {
                            // noPosColoc is reallocated for each opponent, so marks from one
                            // opponent do not carry into the next.
                            if (tab.jugadores[jucomp-1].boolColocada[j])
                            {
                                noPosColoc[tab.casillas[tab.jugadores[jucomp - 1].colocada[j]].numficha] = true;
                            }
                        }

                        d = 0;
                        //Controla en base a su "boolean [10] noPosColoc" cuales estan sin colocar
                        for (int j = 0; j < 10; j++)
                        {
                            if (!noPosColoc[j])
                            {
                                //Una vez marcada la ficha en el array "noPosColoc" recorre todas las fichas del MIN. Luego toma los valores de las distancias de estas fichas y se calcula la distancia para esa ficha. Por ultimo las distancias de esta ficha se le suma a la Distancia Total para toda las fichas de tablero.
                                for (int k = 0; k < 10; k++)
                                {
                                    //Se calcula el camiino minimo entre la ficha que no esta en una posicion colocada y la posicion en la que debe estar.
                                    if (!tab.jugadores[jucomp-1].boolColocada[k])
                                    {
                                        // Same cost as for MAX: piece j to every open target k.
                                        a = tab.casillas[tab.jugadores[jucomp - 1].fichas[j].numcasilla].numcasilla;
                                        c = tab.casillas[tab.jugadores[jucomp - 1].colocada[k]].numcasilla;
                                        d += distancia(a, c);
                                    }

                                }
                            }
                        }

                        //Controlar jugadores que han colocado todas las fichas
                        if (tab.jugadores[jucomp - 1].colocadas == 10)
                        {
                            // A finished opponent counts as zero, which also keeps the other
                            // branch from dividing by 10 - 10. Otherwise the sum becomes d * 100 /
                            // pieces left; e.g. 300 with 4 placed gives 30000 / 6 = 5000.
                            d = 0;
                        }else{
                            //Se le aplico una funcion adaptativa para los distintos numeros de fichas colocadas por los jugadores
                            d = d * 100 / (10 - tab.jugadores[jucomp - 1].colocadas);  
                        }

                        //Almacena la variable a la el valor de las distancias totales de los jugadores
                        V += d;
                    }

                    //Cambio de jugador
                    jucomp = proximoJug(jucomp);
                }


                //Se calculo directamente la heuristica
/*FUNCION HEURISTICA*/                  
                //Controlar jugadores que han colocado todas las fichas
                if (tab.jugadores[jMAX - 1].colocadas == 10)
                {
                    // A finished MAX counts as zero. Otherwise the sum is scaled the same way and
                    // multiplied by (players - 1). The division happens before the multiply: 400
                    // raw, 2 placed and 3 players gives 40000 / 8 = 5000, times 2 = 10000. The
                    // result is opponents' total minus this, e.g. 12000 - 10000 = 2000.
                    VMIN = 0;
                }else{
                    //Se le aplico una funcion adaptativa para los distintos numeros de fichas colocadas por los jugadores para el jugador "max" y se multiplico por la cantidad de jugadores menos 1 para darle mayor "peso" al jugador "maximo"
                    VMIN = VMIN * 100 / (10 - tab.jugadores[jMAX - 1].colocadas)*(tab.jugadores.Length-1);
                }

                //Calcular la heuristica del movimiento -> A = a1 - a2
                VMIN = V - VMIN;
         
            }
            return VMIN;
        }

        //Evalubra todos los jugadores y usa el punto central como referente de poscion para todas las fichas
        public int fEstaticaTodosJugadoresyPuntoCentralTodasLasFichas(tablero tab, int njugador, int jMAX){
            // Heuristic 1: every piece's distance to its owner's puntoCentral, home or not. Result
            // is opponents' sum minus MAX's sum times (players - 1). With 3 players, MAX 50 and
            // opponents 60 and 70: 130 - 100 = 30.
            int a = 0;
            int VMIN = 0;
            int auxMAX, auxMIN;

            int jucomp = njugador;

            //Impide que jugadores que han colocado todas las fichas y son jugadoresMAX puedan ser propuestos para la poda
            if (tab.jugadores[njugador-1].colocadas == 10 && jucomp == jMAX)
                return 99999999;

            //evalua todos los jugadores 
            for(int i=0; i<tab.jugadores.Length; i++){

                //evalua todos las fichas de cada jugador
                for(int j=0;j<10;j++){
                    if(jucomp == jMAX)//suma el valor total de la distancia de cada ficha para el jugadorMAX
                    {
                        // The cell number is read back from casillas, as in heuristic 0.
                        auxMAX = distancia(tab.casillas[tab.jugadores[jMAX-1].fichas[j].numcasilla].numcasilla, tab.jugadores[jMAX-1].puntoCentral);
                        a+=auxMAX;
                    }else{//suma el valor total de la distancia de cada ficha para el jugador MIN
                        auxMIN = distancia(tab.casillas[tab.jugadores[jucomp-1].fichas[j].numcasilla].numcasilla, tab.jugadores[jucomp-1].puntoCentral);
                        VMIN+=auxMIN;
                    }
                }
                // Next player in turn order, so each player is visited exactly once over the outer
                // loop.
                jucomp = proximoJug(jucomp);
            }

            //calcular -> A = a1 - a2
            return VMIN - a * (tab.jugadores.Length - 1);
        }

        //Evalubra todos los jugadores y usa el punto central como referente de poscion para las fichas sin colocar
        public int fEstaticaTodosJugadoresyPuntoCentralSoloFichasPorColocar(tablero tab, int njugador, int jMAX){
            // Heuristic 2: like heuristic 1 but only pieces not yet home count. A finished
            // opponent therefore adds 0. PosMIN is reallocated for each opponent.
            int V = 0;
            int VMIN = 0;
            //variables auxiliaries para acortar y guardar el calculo de las distancias
            int auxMAX,auxMIN;

            //Crea vectores para saber que poscicion debe recorrer y cual no (sin colocar y colocadas)
            bool[] PosMIN = new bool[10];
            bool[] PosMAX = new bool[10];

            //jugador auxiliar para realizar el calculo (esto es por la posibilidad de iterar el jugador en la funcion)-->(puede ser MIN o MAX)
            int jAux = njugador;

            //si juagador tiene todas las fichas colocadas y es maximo
            if (tab.jugadores[njugador-1].colocadas == 10 && njugador == jMAX)
                return 99999999;


            //recorre y evalua cada jugador
            for(int i=0; i<tab.jugadores.Length;i++){

                //evalua jugador MAX
                if(jAux == jMAX){

                    //crea vector bool de jugador MAX para comparar cuales estan colocadas
                    for (int j = 0; j < 10; j++)
                    {
                        if (tab.jugadores[jMAX - 1].boolColocada[j] == true)
                        {
                            // Marked by piece number: the piece sitting in a filled target cell.
                            PosMAX[tab.casillas[tab.jugadores[jMAX - 1].colocada[j]].numficha] = true;
                        }
                    }

                    //irá tomando cada fichas del vector bool de jugador MAX
                    for (int j = 0; j < 10; j++)
                    {
                        //si fichas no estan marcadas como colocadas en vector booll de jugador MAX
                        if (PosMAX[j] != true)
                        {
                            //calcula distancia de la ficha que no esta en una posicion colocada con la posicion final de esta
                            auxMAX = distancia(tab.casillas[tab.jugadores[jMAX - 1].fichas[j].numcasilla].numcasilla, tab.jugadores[jMAX - 1].puntoCentral);
                                
                            //se suma la distancia de estas fichas a la distancia del jugador MAX
                            V += auxMAX;
                        }
                    }
                }else{
                    //cada jugador MIN marca sus fichas colocadas desde cero
                    PosMIN = new bool[10];
                    //crea vector bool de jugador MIN para comparar cuales estan colocadas
                    for (int j = 0; j < 10; j++)
                    {
                        if (tab.jugadores[jAux - 1].boolColocada[j] == true)
                        {
                            // Same marking for the opponent: its piece in each filled target cell.
                            PosMIN[tab.casillas[tab.jugadores[jAux - 1].colocada[j]].numficha] = true;
                        }
                    }

                    //irá tomando cada fichas del vector bool de jugador MIN
                    for (int j = 0; j < 10; j++)
                    {
                        //si fichas no estan marcadas como colocadas en vector booll de jugador MIN
                        if (PosMIN[j] != true)
                        {
                            //calcula distancia de la ficha que no esta en una posicion colocada con la posicion final de esta
                            auxMIN = distancia(tab.casillas[tab.jugadores[jAux - 1].fichas[j].numcasilla].numcasilla, tab.jugadores[jAux - 1].puntoCentral);
                                
                            //se suma la distancia de estas fichas a la distancia del jugador MIN
                            VMIN += auxMIN;
                        }
                    }

                }
                //proximo jugador
                jAux = proximoJug(jAux);

            }
            //total de sumar las distancia de las fichas por colocar de cada jugador para calcular -> A = a1 - a2
            return VMIN - V * (tab.jugadores.Length - 1);
        }

        //Evalubra solo el jugador activo y todo usando las distancias totales
        public int fEstaticaSoloJugadorActualyDistanciasTotales(tablero tab, int njugador, int jMAX){
            // Heuristic 3: only MAX's pieces matter, with the same all-open-targets cost as
            // heuristic 0. The result is 99999999 minus that sum, so a sum of 120 gives 99999879.
            // With every piece home the sum is 0, giving 99999999 on any player's turn.
            int V = 0;

            //variables auxiliaries para acortar el proceso de calcular la distancia totales
            int a,b,c;

            //Crea vector para saber que poscicion son las colocadas y las que deven recorrerse (sin colocar/colocadas)
            bool[] PosMAX = new bool[10];


            //Si jugador tiene todas las fichas colocadas y es MAX
            if (tab.jugadores[njugador-1].colocadas == 10 && njugador == jMAX)
                return 99999999;

            
            //Compara las fichas para saber cuales estan colocadas por MAX para evitar recorrerlas
             for (int j = 0; j < 10; j++)
             {
                if (tab.jugadores[jMAX - 1].boolColocada[j] == true)
                {
                     // Marks which of MAX's pieces already sit in a filled target cell, by piece
                     // number.
                     PosMAX[tab.casillas[tab.jugadores[jMAX - 1].colocada[j]].numficha] = true;
                }
             }

             //recorre cada ficha que no estan colocadas y calcula la distancia entre la ficha y su casilla final, luego se le suma a la distancia total
             for (int j = 0; j < 10; j++)
             {
                    if (PosMAX[j] != true)
                    {
                        a = 0;
                        for (int k = 0; k < 10; k++)
                        {                                
                            //Calcula distancia de la ficha sin colocar 
                            if (tab.jugadores[jMAX - 1].boolColocada[k] != true)
                            {
                                b = tab.casillas[tab.jugadores[jMAX - 1].fichas[j].numcasilla].numcasilla;
                                c = tab.casillas[tab.jugadores[jMAX - 1].colocada[k]].numcasilla;
                                    
                                //suma distancia de ficha a su casilla final al acumulado de las distancias
                                a += distancia(b, c);
                            }

                        }
                        //suma distancias de fichas no colocadas al total
                        V += a;
                    }
             }

                    //realizar calculo -> a = 99999999 - a1               
                    return 99999999 - V;   
        }

        //Evalubra solo jugador activo y usa el punto central como referente de poscion para todas las fichas
        public int fEstaticaSoloJugadorActualyPuntoCentralTodasLasFichas(tablero tab, int njugador, int jMAX){
            // Heuristic 4: 99999999 minus the sum of all of MAX's pieces' distances to
            // puntoCentral, home pieces included. The terminal value comes only from the early
            // return on MAX's own turn, unless every distance is 0.
            int V = 0;

            //variable auxiliar para acortar el proceso de calculo de distancia de cada ficha al punto central
            int a;


            //Si jugador tiene todas las fichas colocadas y es MAX
            if (tab.jugadores[njugador-1].colocadas == 10 && njugador == jMAX)
                return 99999999;

                //recorre cada ficha de jugador
                for (int k = 0; k < 10; k++)
                {
                    //calcula distancia de cada ficha al punto central
                    a = distancia(tab.casillas[tab.jugadores[jMAX - 1].fichas[k].numcasilla].numcasilla, tab.jugadores[jMAX - 1].puntoCentral);
                    V += a;    
                }

                //calcula -> a = 99999999 - a1
                return 99999999 - V;
        }


        //Evalubra solo el jugador activo y usa el punto central como referente de poscion para todas las fichas por colocar
        public int fEstaticaSoloJugadorActualyPuntoCentralSoloFichaPorColocar(tablero tab, int njugador, int jMAX){
            // Heuristic 5: 99999999 minus the distance to puntoCentral of MAX's pieces not yet
            // home. Once all are home the sum is 0 and the result is 99999999 on any player's
            // turn.
            int V =0;

            //variable auxiliaries para acortar y guardar el calculo de cada ficha al punto central
            int a;

            //Crea vector para saber que poscicion son las colocadas y las que deben recorrerse (sin colocar/colocadas)
            bool[] PosMAX = new bool [10];

            
            //Si jugador tiene todas las fichas colocadas y es MAX
            if (tab.jugadores[njugador-1].colocadas == 10 && njugador == jMAX)
                return 99999999;

            //Compara las fichas para saber cuales estan colocadas por MAX para evitar recorrerlas
            for (int j = 0; j < 10; j++)
            {
                if (tab.jugadores[jMAX - 1].boolColocada[j] == true)
                {

                    // Marked by piece number, as in the other heuristics.
                    PosMAX[tab.casillas[tab.jugadores[jMAX - 1].colocada[j]].numficha] = true;
                }

            }


            //recorre cada ficha que no estan colocadas y calcula la distancia entre la ficha y su casilla final, luego se le suma a la distancia total
            for (int k = 0; k < 10; k++)
            {
                if (PosMAX[k] != true)
                {
                    a = distancia(tab.casillas[tab.jugadores[jMAX - 1].fichas[k].numcasilla].numcasilla, tab.jugadores[jMAX - 1].puntoCentral);
                    V += a;
                }
            }

            //realiza calculo -> a = 99999999 - a1
            return 99999999 - V;

        }
        #endregion
        //--------------------------------//

    }
    
}
