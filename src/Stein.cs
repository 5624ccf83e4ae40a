namespace Pentomino2D
{
    /// <summary>
    /// Ein Stein einer Lösung: seine Id (1 bis 12 die Pentominos F, I, L, N, P, T, U, V, W, X, Y, Z,
    /// 13 das 2×2-Quadrat) und die einsbasierten Buttonnummern seiner Felder. Ein Stein, den die
    /// Lösung nicht benutzt, behält überall 0; beim Quadrat bleibt ButtonW5 0.
    /// </summary>
    public class Stein
    {
        public const int Buttonanzahl = 500;  // 25 Zeilen zu je 20 Buttons
        public const int Spaltenanzahl = 20;

        public int Id;
        public int ButtonW1;
        public int ButtonW2;
        public int ButtonW3;
        public int ButtonW4;
        public int ButtonW5;
    }

    /// <summary>
    /// Eine gefundene Lösung: für jeden der 13 Steine ein Stein mit seiner Id.
    /// </summary>
    public class Loesungsvariante
    {
        public Stein Stein1, Stein2, Stein3, Stein4, Stein5, Stein6, Stein7, Stein8, Stein9, Stein10, Stein11, Stein12, Stein13;
    }
}
