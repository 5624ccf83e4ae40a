/*
 * Renders one entry of Loesung by passing each placed cell to anzeige, pairing a Stein's Id with
 * one of its ButtonW members. Stein1 through Stein12 each contribute five calls, and Stein13 adds
 * four more only when AnzahlGesetzterFelder equals 64, so one pass makes either 60 or 64 calls.
 * The method reads the form's Loesung and AnzahlGesetzterFelder members without changing them;
 * whatever anzeige does with each pair is its whole effect.
 */
using Pentomino2D;

namespace Pentomino2D
{

    public partial class FrmMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// i selects the entry in Loesung, and nothing here checks it, so the caller must pass a
        /// valid index. If any listed Stein member is null, accessing it throws and the calls after
        /// it are skipped, leaving the display partly updated.
        /// </summary>
        public void LoesungAnzeigen(int i)
        {
            // Each of a Stein's five ButtonW values is passed with that Stein's own Id, so every
            // cell of one piece is handled with the same identity; the blocks below repeat this
            // for Stein2 to Stein12 in fixed order.
            anzeige(Loesung[i].Stein1.Id, Loesung[i].Stein1.ButtonW1);
            anzeige(Loesung[i].Stein1.Id, Loesung[i].Stein1.ButtonW2);
            anzeige(Loesung[i].Stein1.Id, Loesung[i].Stein1.ButtonW3);
            anzeige(Loesung[i].Stein1.Id, Loesung[i].Stein1.ButtonW4);
            anzeige(Loesung[i].Stein1.Id, Loesung[i].Stein1.ButtonW5);
            anzeige(Loesung[i].Stein2.Id, Loesung[i].Stein2.ButtonW1);
            anzeige(Loesung[i].Stein2.Id, Loesung[i].Stein2.ButtonW2);
            anzeige(Loesung[i].Stein2.Id, Loesung[i].Stein2.ButtonW3);
            anzeige(Loesung[i].Stein2.Id, Loesung[i].Stein2.ButtonW4);
            anzeige(Loesung[i].Stein2.Id, Loesung[i].Stein2.ButtonW5);
            anzeige(Loesung[i].Stein3.Id, Loesung[i].Stein3.ButtonW1);
            anzeige(Loesung[i].Stein3.Id, Loesung[i].Stein3.ButtonW2);
            anzeige(Loesung[i].Stein3.Id, Loesung[i].Stein3.ButtonW3);
            anzeige(Loesung[i].Stein3.Id, Loesung[i].Stein3.ButtonW4);
            anzeige(Loesung[i].Stein3.Id, Loesung[i].Stein3.ButtonW5);
            anzeige(Loesung[i].Stein4.Id, Loesung[i].Stein4.ButtonW1);
            anzeige(Loesung[i].Stein4.Id, Loesung[i].Stein4.ButtonW2);
            anzeige(Loesung[i].Stein4.Id, Loesung[i].Stein4.ButtonW3);
            anzeige(Loesung[i].Stein4.Id, Loesung[i].Stein4.ButtonW4);
            anzeige(Loesung[i].Stein4.Id, Loesung[i].Stein4.ButtonW5);
            anzeige(Loesung[i].Stein5.Id, Loesung[i].Stein5.ButtonW1);
            anzeige(Loesung[i].Stein5.Id, Loesung[i].Stein5.ButtonW2);
            anzeige(Loesung[i].Stein5.Id, Loesung[i].Stein5.ButtonW3);
            anzeige(Loesung[i].Stein5.Id, Loesung[i].Stein5.ButtonW4);
            anzeige(Loesung[i].Stein5.Id, Loesung[i].Stein5.ButtonW5);
            anzeige(Loesung[i].Stein6.Id, Loesung[i].Stein6.ButtonW1);
            anzeige(Loesung[i].Stein6.Id, Loesung[i].Stein6.ButtonW2);
            anzeige(Loesung[i].Stein6.Id, Loesung[i].Stein6.ButtonW3);
            anzeige(Loesung[i].Stein6.Id, Loesung[i].Stein6.ButtonW4);
            anzeige(Loesung[i].Stein6.Id, Loesung[i].Stein6.ButtonW5);
            anzeige(Loesung[i].Stein7.Id, Loesung[i].Stein7.ButtonW1);
            anzeige(Loesung[i].Stein7.Id, Loesung[i].Stein7.ButtonW2);
            anzeige(Loesung[i].Stein7.Id, Loesung[i].Stein7.ButtonW3);
            anzeige(Loesung[i].Stein7.Id, Loesung[i].Stein7.ButtonW4);
            anzeige(Loesung[i].Stein7.Id, Loesung[i].Stein7.ButtonW5);
            anzeige(Loesung[i].Stein8.Id, Loesung[i].Stein8.ButtonW1);
            anzeige(Loesung[i].Stein8.Id, Loesung[i].Stein8.ButtonW2);
            anzeige(Loesung[i].Stein8.Id, Loesung[i].Stein8.ButtonW3);
            anzeige(Loesung[i].Stein8.Id, Loesung[i].Stein8.ButtonW4);
            anzeige(Loesung[i].Stein8.Id, Loesung[i].Stein8.ButtonW5);
            anzeige(Loesung[i].Stein9.Id, Loesung[i].Stein9.ButtonW1);
            anzeige(Loesung[i].Stein9.Id, Loesung[i].Stein9.ButtonW2);
            anzeige(Loesung[i].Stein9.Id, Loesung[i].Stein9.ButtonW3);
            anzeige(Loesung[i].Stein9.Id, Loesung[i].Stein9.ButtonW4);
            anzeige(Loesung[i].Stein9.Id, Loesung[i].Stein9.ButtonW5);
            anzeige(Loesung[i].Stein10.Id, Loesung[i].Stein10.ButtonW1);
            anzeige(Loesung[i].Stein10.Id, Loesung[i].Stein10.ButtonW2);
            anzeige(Loesung[i].Stein10.Id, Loesung[i].Stein10.ButtonW3);
            anzeige(Loesung[i].Stein10.Id, Loesung[i].Stein10.ButtonW4);
            anzeige(Loesung[i].Stein10.Id, Loesung[i].Stein10.ButtonW5);
            anzeige(Loesung[i].Stein11.Id, Loesung[i].Stein11.ButtonW1);
            anzeige(Loesung[i].Stein11.Id, Loesung[i].Stein11.ButtonW2);
            anzeige(Loesung[i].Stein11.Id, Loesung[i].Stein11.ButtonW3);
            anzeige(Loesung[i].Stein11.Id, Loesung[i].Stein11.ButtonW4);
            anzeige(Loesung[i].Stein11.Id, Loesung[i].Stein11.ButtonW5);
            anzeige(Loesung[i].Stein12.Id, Loesung[i].Stein12.ButtonW1);
            anzeige(Loesung[i].Stein12.Id, Loesung[i].Stein12.ButtonW2);
            anzeige(Loesung[i].Stein12.Id, Loesung[i].Stein12.ButtonW3);
            anzeige(Loesung[i].Stein12.Id, Loesung[i].Stein12.ButtonW4);
            anzeige(Loesung[i].Stein12.Id, Loesung[i].Stein12.ButtonW5);
            // This count decides whether a thirteenth Stein is shown: 12 pieces times 5 cells give
            // 60 calls, and the four calls below raise that to 64, the value tested here. For any
            // other count Stein13 is never read, so it need not be filled in.
            if (AnzahlGesetzterFelder == 64)
            {
                // Only ButtonW1 to ButtonW4 of Stein13 are passed, giving four cells rather than
                // the five used for every other piece.
                anzeige(Loesung[i].Stein13.Id, Loesung[i].Stein13.ButtonW1);
                anzeige(Loesung[i].Stein13.Id, Loesung[i].Stein13.ButtonW2);
                anzeige(Loesung[i].Stein13.Id, Loesung[i].Stein13.ButtonW3);
                anzeige(Loesung[i].Stein13.Id, Loesung[i].Stein13.ButtonW4);
            }
        }
    }
}
