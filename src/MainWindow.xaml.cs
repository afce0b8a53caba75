/*
 * Code-behind for the main window, running two independent calculators that share the window's
 * fields. The 1701 button reads the resident and house boxes into fields, turns them into
 * per-minute consumption using per-tier rates and bonus factors, and then writes tonnes and
 * building-chain texts. The 1404 booster combo boxes update one demand multiplier per good when
 * their selection changes. The 1404 button reads residents, computes demand per good, applies
 * those multipliers, and shows rounded-up building counts with a load bar. The '?' buttons and the
 * other-chains button reuse the last 1404 results, and a language toggle flips one shared field
 * that picks German or English for all labels and text produced afterwards.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Diagnostics;



namespace JallaTia
{
    /// <summary>
    /// Interaktionslogik für MainWindow.xaml
    /// </summary>
    /// 
    public partial class MainWindow : Window
    {
        public List<string> Stufen1701 = new List<string>() { "Pioniere", "Siedler", "Bürger", "Kaufleute", "Aristokraten" };
        /// <summary>
        /// Resident totals for the 1701 tiers. EingabeAuslesen1701 overwrites them from the boxes,
        /// and Berechnungen1701 then adds the residents of the entered houses. They therefore hold
        /// full totals only after a complete calculation, and each press starts again from the
        /// typed values rather than adding to the previous result.
        /// </summary>
        double Pioniere1701 = 0.0;
        double Siedler1701 = 0.0;
        double Buerger1701 = 0.0;
        double Kaufleute1701 = 0.0;
        double Aristokraten1701 = 0.0;
        /// <summary>
        /// House counts for the 1701 tiers, read from the second box column. Berechnungen1701
        /// multiplies each by a fixed per-house occupancy and adds the result to the resident total
        /// of the same tier.
        /// </summary>
        double Pionierhaus1701 = 0.0;
        double Siedlerhaus1701 = 0.0;
        double Buergerhaus1701 = 0.0;
        double Kaufleutehaus1701 = 0.0;
        double Aristokratenhaus1701 = 0.0;
        /// <summary>
        /// Per-minute consumption in tonnes for each 1701 good. Each is computed from the resident
        /// totals and then scaled by the bonus factors, and AusgabeWerte1701 shows them with three
        /// decimals. Kolonialcal is the only one that no bonus factor touches.
        /// </summary>
        double Nahrungcal = 0.0;
        double Stoffcal = 0.0;
        double Alkoholcal = 0.0;
        double Tabakcal = 0.0;
        double Lampencal = 0.0;
        double Pralinencal = 0.0;
        double Parfumcal = 0.0;
        double Schmuckcal = 0.0;
        double Kolonialcal = 0.0;
        /// <summary>
        /// Multipliers on 1701 consumption, 1 meaning unchanged. Berechnungen1701 resets all of
        /// them to 1 on every run before applying the selected guild bonus and the research
        /// options, so choices from an earlier press never carry over.
        /// </summary>
        double Fischbonus1701 = 0.0;
        double Stoffbonus1701 = 0.0;
        double Bierbonus1701 = 0.0;
        double Tabakbonus1701 = 0.0;
        double Lampenoelbonus1701 = 0.0;
        double Pralinenbonus1701 = 0.0;
        double Parfumbonus1701 = 0.0;
        double Schmuckbonus1701 = 0.0;
        /// <summary>
        /// Multipliers on 1404 demand, one per good. Only the booster SelectionChanged handlers set
        /// them, and they keep their values between calculations. A factor of 1 leaves demand
        /// unchanged, and each booster item subtracts 0.25.
        /// </summary>
        double Fischbonus1404 = 0.0;
        double Gewuerzebonus1404 = 0.0;
        double Brotbonus1404 = 0.0;
        double Fleischbonus1404 = 0.0;
        double Mostbonus1404 = 0.0;
        double Bierbonus1404 = 0.0;
        double Weinbonus1404 = 0.0;
        double Leinenkuttenbonus1404 = 0.0;
        double Lederwaemserbonus1404 = 0.0;
        double Pelzmaentelbonus1404 = 0.0;
        double Brokatgewaenderbonus1404 = 0.0;
        double Buecherbonus1404 = 0.0;
        double Kerzenleuchterbonus1404 = 0.0;
        double Brillenbonus1404 = 0.0;
        double Dattelbonus1404 = 0.0;
        double Milchbonus1404 = 0.0;
        double Teppichbonus1404 = 0.0;
        double Kaffeebonus1404 = 0.0;
        double Perlenkettenbonus1404 = 0.0;
        double Rosenwasserbonus1404 = 0.0;
        double Marzipanbonus1404 = 0.0;
        /// <summary>
        /// 1404 demand per good, counted in production chains. The integer part is the number of
        /// fully used chains and the fraction is the load of the last one. The '?' click handlers
        /// read these fields, so their texts always reflect the most recent press of the 1404
        /// button.
        /// </summary>
        double Fisch1404 = 0.0;
        double Gewuerze1404 = 0.0;
        double Brot1404 = 0.0;
        double Fleisch1404 = 0.0;
        double Most1404 = 0.0;
        double Bier1404 = 0.0;
        double Wein1404 = 0.0;
        double Leinenkutten1404 = 0.0;
        double Lederwaemser1404 = 0.0;
        double Pelzmaentel1404 = 0.0;
        double Brokatgewaender1404 = 0.0;
        double Buecher1404 = 0.0;
        double Kerzenleuchter1404 = 0.0;
        double Brillen1404 = 0.0;
        double Datteln1404 = 0.0;
        double Milch1404 = 0.0;
        double Teppiche1404 = 0.0;
        double Kaffee1404 = 0.0;
        double Perlenketten1404 = 0.0;
        double Rosenwasser1404 = 0.0;
        double Marzipan1404 = 0.0;
        /// <summary>
        /// 1404 resident totals per tier, rebuilt from the boxes on each calculation. Besides
        /// feeding the demand formulas, they decide in Anno1404WerteAusgeben whether an empty load
        /// bar is shown as 0% or as 100%.
        /// </summary>
        double Bettler1404 = 0.0;
        double Bauern1404 = 0.0;
        double Buerger1404 = 0.0;
        double Patrizier1404 = 0.0;
        double Adlige1404 = 0.0;
        double Nomaden1404 = 0.0;
        double Gesandte1404 = 0.0;
        /// <summary>
        /// 1404 house counts per tier. Anno1404Berechnungen converts them into residents using a
        /// fixed number per house.
        /// </summary>
        double Bettlerhaus = 0.0;
        double BauerHaus1404 = 0.0;
        double BuergerHaus1404 = 0.0;
        double PatrizierHaus1404 = 0.0;
        double AdligeHaus1404 = 0.0;
        double NomadenHaus1404 = 0.0;
        double GesandteHaus1404 = 0.0;
        /// <summary>
        /// Booster item counts from the 1404 combo boxes, equal to the selected index 0 to 4 of the
        /// BoosterAnzahl list. Each handler turns its count into the matching demand multiplier and
        /// percentage text.
        /// </summary>
        double EngmaschigeFischernetze = 0.0;
        double GrosseHolzBackoefen = 0.0;
        double EiserneErdharken = 0.0;
        double ScharfeSchlachtermesser = 0.0;
        double HoelzerneMostpressen = 0.0;
        double KupferneSudkessel = 0.0;
        double GrosseWeinkessel = 0.0;
        double HoelzerneWebstuehle = 0.0;
        double HoelzerneGerbebottiche = 0.0;
        double SpitzeKuerschnermesser = 0.0;
        double GlaeserneHandspindeln = 0.0;
        double BeweglicheLetternMenge = 0.0;
        double FiligraneZangen = 0.0;
        double GehaerteteSchleifsteine = 0.0;
        double GrosseWeidekoerbe = 0.0;
        double HoelzerneMelkschemelMenge = 0.0;
        double EiserneKnuepfnadeln = 0.0;
        double EiserneRoestpfannen = 0.0;
        double KleineSchmiedehaemmer = 0.0;
        double GlaesernePhiolenMenge = 0.0;
        double HoelzerneRuehrkellenMenge = 0.0;
        /// <summary>
        /// Display language shared by both tabs: 0 is German and 1 is English. ChangeLanguage
        /// toggles it. Texts built by the calculators and click handlers check it only when they
        /// are produced, so earlier output stays in the language it was written in.
        /// </summary>
        int Language = 0;

        /// <summary>
        /// Builds the controls declared in XAML, which all handlers below reach by their x:Name
        /// fields, and then opens the window maximized.
        /// </summary>
        public MainWindow()
        {
            InitializeComponent();
            WindowState = WindowState.Maximized;
        }

        //Anno1701 Rechner 
        private void CalculateAnno1701(object sender, RoutedEventArgs e)
        {
            // Click handler of the 1701 calculate button, and the order of the three calls
            // matters. Reading fills the resident and house fields. The computation adds house
            // residents, applies bonuses and writes the building texts. Output then formats the
            // consumption fields that were just computed. A failed read stops here.
            if (!EingabeAuslesen1701()) return;
            Berechnungen1701();
            AusgabeWerte1701();
        }
        /// <summary>
        /// Parses each 1701 box into its field. Text that is not a number, including an empty box,
        /// becomes 0. A number is stored through Convert.ToInt32 on the parsed value, which rounds
        /// decimals. A number too large for an int throws; the catch reports it and returns false.
        /// </summary>
        private bool EingabeAuslesen1701()
        {
            try
            {
                // Receives the TryParse result, which the integer conversion then rounds.
                Double Eingabewert = 0;

                if (Double.TryParse(Pioniere1701Box.Text, out Eingabewert))
                { Pioniere1701 = Convert.ToInt32(Eingabewert); }          //Einwohnereingabe in die Variablen Pioniere, Siedler, Bürger, Kaufleute und Aristokraten
                else{ Pioniere1701 = 0; }
                if (Double.TryParse(Siedler1701Box.Text, out Eingabewert))
                { Siedler1701 = Convert.ToInt32(Eingabewert); }
                else { Siedler1701 = 0; }
                if (Double.TryParse(Buerger1701Box.Text, out Eingabewert))
                { Buerger1701 = Convert.ToInt32(Eingabewert); }
                else { Buerger1701 = 0; }
                if (Double.TryParse(Kaufleute1701Box.Text, out Eingabewert))
                { Kaufleute1701 = Convert.ToInt32(Eingabewert); }
                else { Kaufleute1701 = 0; }
                if (Double.TryParse(Aristokraten1701Box.Text, out Eingabewert))
                { Aristokraten1701 = Convert.ToInt32(Eingabewert); }
                else { Aristokraten1701 = 0; }

                // The house column is read with the same check-then-convert pattern as the
                // resident column above.
                if (Double.TryParse(PioniereHaus1701Box.Text, out Eingabewert))
                { Pionierhaus1701 = Convert.ToInt32(Eingabewert); }          //Haus eingabe in die Variablen Pionierhaus, Siedlerhaus, Buergerhaus, kaufleutehaus und Aristokratenhaus
                else { Pionierhaus1701 = 0; }
                if (Double.TryParse(SiedlerHaus1701Box.Text, out Eingabewert))
                { Siedlerhaus1701 = Convert.ToInt32(Eingabewert); }
                else { Siedlerhaus1701 = 0; }
                if (Double.TryParse(BuergerHaus1701Box.Text, out Eingabewert))
                { Buergerhaus1701 = Convert.ToInt32(Eingabewert); }
                else { Buergerhaus1701 = 0; }
                if (Double.TryParse(KaufleuteHaus1701Box.Text, out Eingabewert))
                { Kaufleutehaus1701 = Convert.ToInt32(Eingabewert); }
                else { Kaufleutehaus1701 = 0; }
                if (Double.TryParse(AristokratenHaus1701Box.Text, out Eingabewert))
                { Aristokratenhaus1701 = Convert.ToInt32(Eingabewert); }
                else { Aristokratenhaus1701 = 0; }
            }
            catch (Exception ex)
            {
                // Shows the exception text, and the caller then skips the calculation.
                MessageBox.Show(ex.Message);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Turns the resident totals into consumption, applies the guild bonus and the research
        /// options, derives the building count of each chain, and writes the chain texts in the
        /// current language.
        /// </summary>
        private void Berechnungen1701()
        {
            //Hausbewohner werden zu den jeweiligen Stufen addiert
            Pioniere1701 += Pionierhaus1701 * 8;
            // Per-house occupancy is 8, 13, 20, 30 and 40 from pioneers to aristocrats. For
            // example, 5 settlers typed in plus 10 settler houses gives 5 + 10 × 13 = 135
            // settlers.
            Siedler1701 += Siedlerhaus1701 * 13;
            Buerger1701 += Buergerhaus1701 * 20;
            Kaufleute1701 += Kaufleutehaus1701 * 30;
            Aristokraten1701 += Aristokratenhaus1701 * 40;
            //Verbrauch der einzelnen Rohstoffe 
            //Achtung Pioniere bekommen kein Tabak und keine Luxusgüter (Musik nicht in diesem Calculator, aber wird sie auch nie sein)
            Nahrungcal = 0.008 * (Pioniere1701) + 0.008 * (Siedler1701) + 0.008 * (Buerger1701) + 0.008 * (Kaufleute1701) + 0.008 * (Aristokraten1701);    
            // Each good sums a per-resident rate over the tiers that use it, and cloth and alcohol
            // have lower rates for the upper tiers. For example, 1000 pioneers and nothing else
            // give food 0.008 × 1000 = 8, cloth 5 and zero for every other good.
            Stoffcal = 0.005 * (Pioniere1701) + 0.005 * (Siedler1701) + 0.005 * (Buerger1701) + 0.0045 * (Kaufleute1701) + 0.004 * (Aristokraten1701);
            // Alcohol starts at settlers, so pioneers add nothing here. For example, 1000
            // aristocrats alone give 0.00375 × 1000 = 3.75.
            Alkoholcal = 0.005 * (Siedler1701) + 0.005 * (Buerger1701) + 0.00425 * (Kaufleute1701) + 0.00375 * (Aristokraten1701);
            Tabakcal = 0.003 * (Siedler1701) + 0.003 * (Buerger1701) + 0.003 * (Kaufleute1701) + 0.003 * (Aristokraten1701);
            Lampencal = 0.003 * (Buerger1701) + 0.003 * (Kaufleute1701) + 0.003 * (Aristokraten1701);
            Pralinencal = 0.002 * (Buerger1701) + 0.002 * (Kaufleute1701) + 0.002 * (Aristokraten1701);
            Parfumcal = 0.002 * (Kaufleute1701) + 0.002 * (Aristokraten1701);
            Schmuckcal = 0.00145 * (Kaufleute1701) + 0.00145 * (Aristokraten1701);
            // Colonial goods are computed only for merchants and aristocrats. No factor below
            // scales them, and their chain box keeps a fixed text because no calculation writes to
            // it.
            Kolonialcal = 0.0016 * (Kaufleute1701) + 0.0016 * (Aristokraten1701);

            // All factors start again from 1 on each run. Without this, the research subtractions
            // below would pile up across repeated presses.
            Fischbonus1701 = 1;
            Stoffbonus1701 = 1;
            Bierbonus1701 = 1;
            Tabakbonus1701 = 1;
            Lampenoelbonus1701 = 1;
            Pralinenbonus1701 = 1;
            Parfumbonus1701 = 1;
            Schmuckbonus1701 = 1;
            // The guild bonus index picks one good whose factor becomes 0.65. Index 0, or any
            // index without a case, leaves all factors at 1. The item order in the XAML combo box
            // (none, fish, cloth, alcohol, tobacco, lamp oil, chocolates, perfume, jewellery) must
            // stay aligned with these case numbers.
            switch (GildenhausBonus.SelectedIndex)       //Berechnet den Rohstoffverbrauch ohne und mit Bonus auf einen Rohstoff
            {
                case 0: break;
                case 1: Fischbonus1701 = 0.65; break;
                case 2: Stoffbonus1701 = 0.65; break;
                case 3: Bierbonus1701 = 0.65; break;
                case 4: Tabakbonus1701 = 0.65; break;
                case 5: Lampenoelbonus1701 = 0.65; break;
                case 6: Pralinenbonus1701 = 0.65; break;
                case 7: Parfumbonus1701 = 0.65; break;
                case 8: Schmuckbonus1701 = 0.65; break;
            }
            // IsChecked is a nullable bool, so comparing with true treats an undecided box as
            // unchecked. The subtractions act on whatever the guild bonus left, so reductions add
            // up. For example, the cloth guild bonus with both research boxes checked gives a
            // cloth factor of 0.65 − 0.1 − 0.3 = 0.25.
            if (ForschungMeisterbrief.IsChecked == true)   //Berechnet den Rohstoffverbrauch mit dem 10% Meisterbonus auf alle Rohstoffe
            {
                Stoffbonus1701 -= 0.1;
                Fischbonus1701 -= 0.1;
                Bierbonus1701 -= 0.1;
                Tabakbonus1701 -= 0.1;
                Lampenoelbonus1701 -= 0.1;
                Pralinenbonus1701 -= 0.1;
                Parfumbonus1701 -= 0.1;
                Schmuckbonus1701 -= 0.1;
            }
            if (ForschungWebmaschine.IsChecked == true)   //Berechnet den Stoffverbrauch mit der Webmaschine (30%)
            {
                // Only cloth gets this extra reduction. With no guild bonus on cloth, the cloth
                // factor becomes 1 − 0.3 = 0.7, or 0.6 with the other research option as well.
                Stoffbonus1701 -= 0.3;
            }
            //Rohstoffbonuswerte werden über den eigentlichen Rohstoffverbrauch gelegt
            Nahrungcal *= Fischbonus1701;
            // The factors are applied only once the guild bonus and both research options have
            // been combined. Food is scaled by the fish factor, and the scaled values are what
            // both the tonnes output and the building counts below use.
            Stoffcal *= Stoffbonus1701;
            Alkoholcal *= Bierbonus1701;
            Tabakcal *= Tabakbonus1701;
            Lampencal *= Lampenoelbonus1701;
            Pralinencal *= Pralinenbonus1701;
            Parfumcal *= Parfumbonus1701;
            Schmuckcal *= Schmuckbonus1701;
            //Berechnung der Gebäude anhand des Rohstoffverbrauches und combobox Eingabe
            double NahrungGeb = 0;
            // NahrungGeb1, NahrungGeb2 and NahrungGeb3 hold the three alternative food chains
            // shown side by side: fishers or hunters, butchers, and the bread chain.
            double NahrungGeb1 = 0;
            double NahrungGeb2 = 0;
            double NahrungGeb3 = 0;
            double StoffGeb = 0;
            double AlkoholGeb = 0;
            double TabakGeb = 0;
            double LampenGeb = 0;
            double PralinenGeb = 0;
            double SchmuckGeb1 = 0;
            double ParfumGeb = 0;

            //Fehlerabfang: Berechnung muss mindestens 1 Ergeben
            //Fischerei ist Grundnahrungsmittel und noch ohne Warenkette. Dementsprechend: Rohstoffverbrauch bis 0,016 t; 1 Fischerei; mit 0,012t Rohstoffverbrauch: entweder 1 Fischerei oder 1 Jäger; ab 4g an Fischereibedarf: Metzger; ab 0,0066 Rohstoffverbrauch 0,5 Fischerei -> 1 Fischerei
            NahrungGeb = Math.Ceiling(Nahrungcal);  //Fischereien und Jäger immer aufrunden
            // The fisher count is copied before the minimum checks further down, and the output
            // text uses this copy rather than NahrungGeb.
            NahrungGeb1 = NahrungGeb;
            // Each count divides consumption by what one building of that chain supplies and
            // rounds up. For example, cloth 5 gives ceil(2.5) = 3 weavers, which the text shows
            // with 3 × 2 = 6 sheep farms.
            StoffGeb = Math.Ceiling((Stoffcal / 2)); //Soviele Webereien für den gesamten Stoffbedarf. 1 Wolle von 2Schaf = 1 Stoff
            AlkoholGeb = Math.Ceiling((Alkoholcal / 2)); //soviele Bierbrauer für den gesamten Bierbedarf, (1 Hopfen wird von 2 Hopfensträuchern geerntet), aber es gibt weniger Metzger^^
            // For example, food 8 gives ceil(8 / 3) = 3 butchers, shown with 6 cattle farms,
            // against 8 fishers or hunters in the first alternative.
            NahrungGeb2 = Math.Ceiling((Nahrungcal / 3));       //soviele Metzger für den gesamten Nahrungsbedarf
            TabakGeb = Math.Ceiling((Tabakcal / 2));    //soviele Tabakverarbeiter für den gesamten Tabakbedarf. 1 Kraut wird von 2 Plantagen-partikeln geerntet
            // Lamp oil is counted in groups of three buildings, ceil(x / 2) × 3. For example, lamp
            // oil 2.5 gives ceil(1.25) × 3 = 6, and the text shows 6 / 3 = 2 whales.
            LampenGeb = (Math.Ceiling((Lampencal / 2)) * 3);  //soviele Transierer für den Lambenölbedarf. 3 Transierer ernten 1 Ölfass
            // For example, food 8 gives ceil(8 / 6) = 2, which the text shows as 2 bakeries, 4
            // windmills and 8 wheat farms.
            NahrungGeb3 = Math.Ceiling((Nahrungcal / 6));   //soviele Windmühlen für den Brotbedarf. Eine Windmühle liefert für 6 Brotfabriken Mehl
            PralinenGeb = Math.Ceiling((Pralinencal / 2)); //soviele Pralinenfabriken für den Pralinenbedarf. 1 Schokolade von 2 Kakaoplantagen (1 Bienenstock liefert Honig für 2 Plantagen)
            // Jewellery divides by 4 and is counted in steps of two, ceil(x / 8) × 2, so the mine
            // counts, which are half of it, are whole. For example, jewellery 10 gives 4.
            SchmuckGeb1 = (Math.Ceiling((Schmuckcal / 8)) * 2);
            // Perfume is counted in steps of six. For example, perfume 13 gives ceil(13 / 12) × 6
            // = 12 perfumeries, shown with 6 ambergris productions, 2 whalers and 24 greenhouses.
            ParfumGeb = (Math.Ceiling((Parfumcal / 12)) * 6); //soviele Parfümerien für den Parfumbedarf, immer in Sechserschritten

            // Each check requires a value above zero, so a good with no consumption keeps a count
            // of 0, and its chain text shows zeros instead of a minimum setup.
            if((NahrungGeb > 0) & (NahrungGeb < 1))
            {
                NahrungGeb = 1;
            }
            if ((StoffGeb > 0) & (StoffGeb < 1))
            {
                StoffGeb = 1;
            }
            if ((AlkoholGeb > 0) & (AlkoholGeb < 1))
            {
                AlkoholGeb = 1;
            }
            if ((NahrungGeb2 > 0) & NahrungGeb2 < 1)
            {
                NahrungGeb2 = 1;
            }
            if ((TabakGeb > 0) & TabakGeb < 1)
            {
                TabakGeb = 1;
            }
            // Lamp oil counts are multiples of three, and this keeps any non-zero demand at one
            // group of three buildings.
            if ((LampenGeb <= 3) & (LampenGeb > 0))
            {
                LampenGeb = 3;
            }
            if((NahrungGeb3 > 0) & (NahrungGeb3 < 1))
            {
                NahrungGeb3 = 1;
            }
            if ((PralinenGeb > 0) & (PralinenGeb < 1))
            {
                PralinenGeb = 1;
            }
            // Jewellery counts are multiples of two, and this keeps any non-zero demand at one
            // pair, shown with 1 gold mine and 1 gem mine.
            if((SchmuckGeb1 <=2) & (SchmuckGeb1 > 0))
            {
                SchmuckGeb1 = 2;
            }
            // Perfume counts are multiples of six, and this keeps any non-zero demand at one group
            // of six.
            if ((ParfumGeb <= 6) & (ParfumGeb > 0))
            {
                ParfumGeb = 6;
            }

            //Ausgabe der einzelenen benötigten Warenketten anhand der Rohstoffmenge
            if (Language == 1)
            {

                // The English texts are used when Language is 1, and the German branch handles
                // every other value. The multipliers after each count give the supporting
                // buildings of the chain. The text stays as written until the next calculation,
                // even if the language is switched in between.
                Nahrung1701.Text = string.Format("{0}x Fisherman/Hunter or {1}x Butchers + {2} Cattle farms or {3}x Bakeries + {4} Windmills + {5} Wheat farms", NahrungGeb1, NahrungGeb2, NahrungGeb2 * 2, NahrungGeb3, NahrungGeb3 * 2, NahrungGeb3 * 4);
                Stoff1701.Text = string.Format("{0}x Weavers huts + {1} Sheep-farms", StoffGeb, StoffGeb * 2);
                Alkohol1701.Text = string.Format("{0}x Brewerys + {1} Hops or sugarcane plantations", AlkoholGeb, AlkoholGeb * 2);
                Tabakwaren1701.Text = string.Format("{0}x Tobacco processing plants + {1} Tobacco plantations", TabakGeb, TabakGeb * 2);
                // The whale count is the oil makers divided by three, which is whole because the
                // count is always a multiple of three at this point.
                Lampenoel1701.Text = string.Format("{0}x Whale oil manufactories + {1} Whales", LampenGeb, LampenGeb / 3);
                Pralinen1701.Text = string.Format("{0}x Confectionaries + {1} Cocoa plantations + {2} Apiaries", PralinenGeb, PralinenGeb * 2, PralinenGeb * 2);
                // Gold mines and gem mines are each half the goldsmith count.
                Schmuck1701.Text = string.Format("{0}x Goldsmiths + {1} Gold mines  + {2} Gem mines", SchmuckGeb1, SchmuckGeb1 / 2, SchmuckGeb1 / 2);
                Parfum1701.Text = string.Format("{0}x Perfumeries + {1} Ambergris productions + {2} Whalers + {3} Greenhouses", ParfumGeb, ParfumGeb / 2, ParfumGeb / 6, ParfumGeb * 2);
            }
            else
            {
                // German texts carrying the same numbers and ratios as the English branch above.
                Nahrung1701.Text = string.Format("{0}x Fischereien/Jäger oder {1}x Fleischer + {2} Rinderfarmen oder {3}x Baecker + {4} Windmühlen + {5} Weizenfarmen", NahrungGeb1, NahrungGeb2, NahrungGeb2 * 2, NahrungGeb3, NahrungGeb3 * 2, NahrungGeb3 * 4);
                Stoff1701.Text = string.Format("{0}x Weber + {1} Schaffarmen", StoffGeb, StoffGeb * 2);
                Alkohol1701.Text = string.Format("{0}x Bierbrauer + {1} Hopfen- bzw. Zuckerrohrplantagen", AlkoholGeb, AlkoholGeb * 2);
                Tabakwaren1701.Text = string.Format("{0}x Tabakverarbeitungen + {1} Tabakplantagen", TabakGeb, TabakGeb * 2);
                Lampenoel1701.Text = string.Format("{0}x Transiedereien + {1} Walfänger", LampenGeb, LampenGeb / 3);
                Pralinen1701.Text = string.Format("{0}x Konfiserien + {1} Kakaoplantagen + {2} Imkereien", PralinenGeb, PralinenGeb * 2, PralinenGeb * 2);
                Schmuck1701.Text = string.Format("{0}x Goldschmiede + {1} Goldmine  + {2} Edelsteinmine", SchmuckGeb1, SchmuckGeb1 / 2, SchmuckGeb1 / 2);
                Parfum1701.Text = string.Format("{0}x Parfümerien + {1} Ambraproduktionen + {2} Walfänger + {3} Gewächshäuser", ParfumGeb, ParfumGeb / 2, ParfumGeb / 6, ParfumGeb * 2);
            }

        }
        private void AusgabeWerte1701()   //Rückschreibung der Rohstoffmenge anhand der Bewohnerstufen
        {
            // Writes the scaled consumption with exactly three decimals, using the current
            // culture's decimal separator. For example, 8 shows as 8.000 or 8,000 depending on
            // that culture. Building counts are written earlier, inside Berechnungen1701.
            Nahrungtonnen1701.Text = Nahrungcal.ToString("0.000");
            Stofftonnen1701.Text = Stoffcal.ToString("0.000");
            Alkoholtonnen1701.Text = Alkoholcal.ToString("0.000");
            Tabakwarentonnen1701.Text = Tabakcal.ToString("0.000");
            Lampenoeltonnen1701.Text = Lampencal.ToString("0.000");
            Pralinentonnen1701.Text = Pralinencal.ToString("0.000");
            Parfumtonnen1701.Text = Parfumcal.ToString("0.000");
            Schmucktonnen1701.Text = Schmuckcal.ToString("0.000");
            Kolonialwarentonnen.Text = Kolonialcal.ToString("0.000");
        }//Ende Anno 1701 Rechner

        //Anno1404 Rechner
        private void EngmaschigesFischernetz_SelectionChanged(object sender, SelectionChangedEventArgs e)  //Bonus Engmaschiges Fischernetz
        {
            // The factor starts at 1 so that it stays neutral whenever the update below is
            // skipped. Index n counts booster items, shows n × 25% and sets the factor to 1 −
            // 0.25n. For example, index 3 shows 75% and gives a factor of 0.25.
            Fischbonus1404 = 1;
            // This handler and the bread handler also skip the update when no item is selected,
            // which leaves the factor at 1.
            if(EngmaschigesFischernetz.SelectedItem != null)
            if(EngmaschigesFischernetz_Prozent != null)
                {
                    EngmaschigeFischernetze = EngmaschigesFischernetz.SelectedIndex;
                    EngmaschigesFischernetz_Prozent.Text = string.Format("{0}%", (EngmaschigesFischernetz.SelectedIndex * 25));
                    Fischbonus1404 = (1 - (0.25 * EngmaschigeFischernetze));
                }
        }
        private void EiserneErdharke_SelectionChanged(object sender, SelectionChangedEventArgs e)   //Bonus Eiserne Erdharke
        {
            Gewuerzebonus1404 = 1;
            // Spice factor, using the same scheme as the fish booster. Index 4 gives 1 − 1.0 = 0,
            // so spice demand becomes 0 on the next calculation.
            if (EiserneErdharke_Prozent != null)
            {
                EiserneErdharken = EiserneErdharke.SelectedIndex;
                EiserneErdharke_Prozent.Text = string.Format("{0}%", (EiserneErdharke.SelectedIndex * 25));
                Gewuerzebonus1404 = (1 - (0.25 * EiserneErdharken));
            }
        }

        private void GrosserHolzBackofen_SelectionChanged(object sender, SelectionChangedEventArgs e)   //Bonus großer Holzbackofen
        {
            Brotbonus1404 = 1;
            // Reads the index only when an item is selected and the percentage box exists, as the
            // fish handler does.
            if (GrosserHolzBackofen.SelectedItem != null)
            if (GrosserHolzBackofen_Prozent != null)
                {
                    GrosseHolzBackoefen = GrosserHolzBackofen.SelectedIndex;
                    GrosserHolzBackofen_Prozent.Text = string.Format("{0}%", (GrosserHolzBackofen.SelectedIndex * 25));
                    Brotbonus1404 = (1 - (0.25 * GrosseHolzBackoefen));
                }
        }

        private void ScharfesSchlachtermesser_SelectionChanged(object sender, SelectionChangedEventArgs e)  //Bonus scharfes Schlachtermesser
        {
            Fleischbonus1404 = 1;
            // Meat factor. For example, index 2 shows 50% and halves meat demand.
            if (ScharfesSchlachtermesser_Prozent != null)
            {
                ScharfeSchlachtermesser = ScharfesSchlachtermesser.SelectedIndex;
                ScharfesSchlachtermesser_Prozent.Text = string.Format("{0}%", (ScharfesSchlachtermesser.SelectedIndex * 25));
                Fleischbonus1404 = (1 - (0.25 * ScharfeSchlachtermesser));

            }
        }

        private void HoelzerneMostpresse_SelectionChanged(object sender, SelectionChangedEventArgs e)    //Bonus Hölzerne Mostpresse
        {
            Mostbonus1404 = 1;
            // Cider factor. Index 1 gives 0.75, so a cider demand of 4.0 chains becomes 3.0.
            if (HoelzerneMostpresse_Prozent != null)
            {
                HoelzerneMostpressen = HoelzerneMostpresse.SelectedIndex;
                HoelzerneMostpresse_Prozent.Text = string.Format("{0}%", (HoelzerneMostpresse.SelectedIndex * 25));
                Mostbonus1404 = (1 - (0.25 * HoelzerneMostpressen));
            }
        }

        private void KupfernerSudkessel_SelectionChanged(object sender, SelectionChangedEventArgs e)     //Bonus Kupferner Sudkessel
        {
            Bierbonus1404 = 1;
            // Beer factor. It scales only beer, which the demand formulas give to patricians and
            // noblemen.
            if (KupfernerSudkessel_Prozent != null)
            {
                KupferneSudkessel = KupfernerSudkessel.SelectedIndex;
                KupfernerSudkessel_Prozent.Text = string.Format("{0}%", (KupfernerSudkessel.SelectedIndex * 25));
                Bierbonus1404 = (1 - (0.25 * KupferneSudkessel));
            }
        }

        private void GrosserWeinkessel_SelectionChanged(object sender, SelectionChangedEventArgs e)    //Bonus großer Weinkessel
        {
            Weinbonus1404 = 1;
            // Wine factor. Wine demand comes only from noblemen, so this booster has no effect
            // while there are none.
            if (GrosserWeinkessel_Prozent != null)
            {
                GrosseWeinkessel = GrosserWeinkessel.SelectedIndex;
                GrosserWeinkessel_Prozent.Text = string.Format("{0}%", (GrosserWeinkessel.SelectedIndex * 25));
                Weinbonus1404 = (1 - (0.25 * GrosseWeinkessel));
            }
        }

        private void HoelzernerWebstuhl_SelectionChanged(object sender, SelectionChangedEventArgs e)    //Bonus Hölzerner Webstuhl
        {
            Leinenkuttenbonus1404 = 1;
            // Linen garment factor, applied to demand from citizens, patricians and noblemen.
            if (HoelzernerWebstuhl_Prozent != null)
            {
                HoelzerneWebstuehle = HoelzernerWebstuhl.SelectedIndex;
                // Formats the stored double count rather than the index, which prints the same
                // whole percentage because the count is a whole number.
                HoelzernerWebstuhl_Prozent.Text = string.Format("{0}%", (HoelzerneWebstuehle * 25));
                Leinenkuttenbonus1404 = (1 - (0.25 * HoelzerneWebstuehle));
            }
        }

        private void HoelzernerGerbebottich_SelectionChanged(object sender, SelectionChangedEventArgs e)     //Bonus Hölzerner Gerbebottich
        {
            Lederwaemserbonus1404 = 1;
            // Leather jerkin factor. For example, index 2 turns a demand of 1.5 into 0.75 chains.
            if (HoelzernerGerbebottich_Prozent != null)
            {
                HoelzerneGerbebottiche = HoelzernerGerbebottich.SelectedIndex;
                HoelzernerGerbebottich_Prozent.Text = string.Format("{0}%", (HoelzernerGerbebottich.SelectedIndex * 25));
                Lederwaemserbonus1404 = (1 - (0.25 * HoelzerneGerbebottiche));
            }
        }

        private void SpitzesKuerschnermesser_SelectionChanged(object sender, SelectionChangedEventArgs e)    //Bonus spitzes Kürschnermesser
        {
            Pelzmaentelbonus1404 = 1;
            // Fur coat factor, the only multiplier on noblemen's fur demand.
            if (SpitzesKuerschnermesser_Prozent != null)
            {
                SpitzeKuerschnermesser = SpitzesKuerschnermesser.SelectedIndex;
                SpitzesKuerschnermesser_Prozent.Text = string.Format("{0}%", (SpitzesKuerschnermesser.SelectedIndex * 25));
                Pelzmaentelbonus1404 = (1-(0.25 * SpitzeKuerschnermesser));
            }
        }

        private void GlaeserneHandspindel_SelectionChanged(object sender, SelectionChangedEventArgs e)   //Bonus Glaeserne Handspindel
        {
            Brokatgewaenderbonus1404 = 1;
            // Brocade robe factor. Index 3 leaves a quarter of the demand.
            if (GlaeserneHandspindel_Prozent != null)
            {
                GlaeserneHandspindeln = GlaeserneHandspindel.SelectedIndex;
                GlaeserneHandspindel_Prozent.Text = string.Format("{0}%", (GlaeserneHandspindel.SelectedIndex * 25));
                Brokatgewaenderbonus1404 = (1 - (0.25 * GlaeserneHandspindeln));
            }
        }

        private void BeweglicheLettern_SelectionChanged(object sender, SelectionChangedEventArgs e)   //Bonus Bewegliche Lettern
        {
            Buecherbonus1404 = 1;
            // Book factor, which scales demand from patricians and noblemen.
            if (BeweglicheLettern_Prozent != null)
            {
                BeweglicheLetternMenge = BeweglicheLettern.SelectedIndex;
                BeweglicheLettern_Prozent.Text = string.Format("{0}%", (BeweglicheLettern.SelectedIndex * 25));
                Buecherbonus1404 = (1 - (0.25 * BeweglicheLetternMenge));
            }
        }

        private void FiligraneZange_SelectionChanged(object sender, SelectionChangedEventArgs e)     //Bonus Filigrane Zänge
        {
            Kerzenleuchterbonus1404 = 1;
            // Candlestick factor. The demand formula takes candlesticks only from patricians and
            // noblemen.
            if (FiligraneZange_Prozent != null)
            {
                FiligraneZangen = FiligraneZange.SelectedIndex;
                FiligraneZange_Prozent.Text = string.Format("{0}%", (FiligraneZange.SelectedIndex * 25));
                Kerzenleuchterbonus1404 = (1 - (0.25 * FiligraneZangen));
            }
        }

        private void GehaerterterSchleifstein_SelectionChanged(object sender, SelectionChangedEventArgs e)   //Bonus Gehärteter Schleifstein
        {
            Brillenbonus1404 = 1;
            // Glasses factor, applied to noblemen's demand.
            if (GehaerterterSchleifstein_Prozent != null)
            {
                GehaerteteSchleifsteine = GehaerterterSchleifstein.SelectedIndex;
                GehaerterterSchleifstein_Prozent.Text = string.Format("{0}%", (GehaerterterSchleifstein.SelectedIndex * 25));
                Brillenbonus1404 = (1 - (0.25 * GehaerteteSchleifsteine));
            }
        }

        private void GrosserWeidekorb_SelectionChanged(object sender, SelectionChangedEventArgs e)   //Bonus großer Weidekorb
        {
            Dattelbonus1404 = 1;
            // Date factor, the first of the orient goods, which depend only on nomads and envoys.
            if (GrosserWeidekorb_Prozent != null)
            {
                GrosseWeidekoerbe = GrosserWeidekorb.SelectedIndex;
                GrosserWeidekorb_Prozent.Text = string.Format("{0}%", (GrosserWeidekorb.SelectedIndex * 25));
                Dattelbonus1404 = (1 - (0.25 * GrosseWeidekoerbe));
            }
        }

        private void HoelzernerMelkschemel_SelectionChanged(object sender, SelectionChangedEventArgs e)   //Bonus Hölzerner Milchschemel
        {
            Milchbonus1404 = 1;
            // Milk factor. For example, index 2 turns a milk demand of 2.0 into 1.0.
            if (HoelzernerMelkschemel_Prozent != null)
            {
                HoelzerneMelkschemelMenge = HoelzernerMelkschemel.SelectedIndex;
                HoelzernerMelkschemel_Prozent.Text = string.Format("{0}%", (HoelzernerMelkschemel.SelectedIndex * 25));
                Milchbonus1404 = (1 - (0.25 * HoelzerneMelkschemelMenge));
            }
        }

        private void EiserneKnuepfnadel_SelectionChanged(object sender, SelectionChangedEventArgs e)  //Bonus Eiserne Kuepfnadel
        {
            Teppichbonus1404 = 1;
            // Carpet factor, applied to demand from both orient tiers.
            if (EiserneKnuepfnadel_Prozent != null)
            {
                EiserneKnuepfnadeln = EiserneKnuepfnadel.SelectedIndex;
                EiserneKnuepfnadel_Prozent.Text = string.Format("{0}%", (EiserneKnuepfnadel.SelectedIndex * 25));
                Teppichbonus1404 = (1 - (0.25 * EiserneKnuepfnadeln));
            }
        }

        private void EiserneRoestpfanne_SelectionChanged(object sender, SelectionChangedEventArgs e)   //Bonus Eiserne Röstpfanne
        {
            Kaffeebonus1404 = 1;
            // Coffee factor. Coffee demand comes only from envoys.
            if (EiserneRoestpfanne_Prozent != null)
            {
                EiserneRoestpfannen = EiserneRoestpfanne.SelectedIndex;
                EiserneRoestpfanne_Prozent.Text = string.Format("{0}%", (EiserneRoestpfanne.SelectedIndex * 25));
                Kaffeebonus1404 = (1 - (0.25 * EiserneRoestpfannen));
            }
        }

        private void KleinerSchmiedehammer_SelectionChanged(object sender, SelectionChangedEventArgs e)   //Bonus Kleiner Schmiedehammer
        {
            Perlenkettenbonus1404 = 1;
            // Pearl necklace factor, applied to envoys' demand.
            if (KleinerSchmiedehammer_Prozent != null)
            {
                KleineSchmiedehaemmer = KleinerSchmiedehammer.SelectedIndex;
                KleinerSchmiedehammer_Prozent.Text = string.Format("{0}%", (KleinerSchmiedehammer.SelectedIndex * 25));
                Perlenkettenbonus1404 = (1 - (0.25 * KleineSchmiedehaemmer));
            }
        }

        private void GlaesernePhiolen_SelectionChanged(object sender, SelectionChangedEventArgs e)   //Bonus Gläserne Phiole
        {
            Rosenwasserbonus1404 = 1;
            // Rose water factor, applied to envoys' demand.
            if (GlaesernePhiolen_Prozent != null)
            {
                GlaesernePhiolenMenge = GlaesernePhiolen.SelectedIndex;
                GlaesernePhiolen_Prozent.Text = string.Format("{0}%", (GlaesernePhiolen.SelectedIndex * 25));
                Rosenwasserbonus1404 = (1 - (0.25 * GlaesernePhiolenMenge));
            }
        }

        private void HoelzerneRuehrkellen_SelectionChanged(object sender, SelectionChangedEventArgs e)   //Bonus Hölzerne Rührkellen
        {
            Marzipanbonus1404 = 1;
            // Marzipan factor. Like all booster handlers, it changes only the stored factor; the
            // shown results change on the next press of the 1404 button.
            if (HoelzerneRuehrkellen_Prozent != null)
            {
                HoelzerneRuehrkellenMenge = HoelzerneRuehrkellen.SelectedIndex;
                HoelzerneRuehrkellen_Prozent.Text = string.Format("{0}%", (HoelzerneRuehrkellen.SelectedIndex * 25));
                Marzipanbonus1404 = (1 - (0.25 * HoelzerneRuehrkellenMenge));

            }
        }

        private void CalculateAnno1404(object sender, RoutedEventArgs e)
        {
            // Runs read, compute and display in that order. The booster factors are not read here;
            // they come from the fields the combo box handlers last set.
            if (!WerteAuslesen1404()) return;
            Anno1404Berechnungen();
            Anno1404WerteAusgeben();
        }

        private bool WerteAuslesen1404()
        {
            try
            {
                // Receives the TryParse result; the stored values are its integer conversion.
                Double Eingabewert = 0;

                // Uses the same parsing as the 1701 reader. Non-numeric or empty text becomes 0,
                // and a number too large for an int throws on Convert.ToInt32, ending the reading
                // at that box.
                if (Double.TryParse(Bettler1404Box.Text, out Eingabewert))
                    Bettler1404 = Convert.ToInt32(Eingabewert);
                else
                    Bettler1404 = 0;
                if (Double.TryParse(Bauern1404Box.Text, out Eingabewert))
                    Bauern1404 = Convert.ToInt32(Eingabewert);
                else
                    Bauern1404 = 0;
                if (Double.TryParse(Buerger1404Box.Text, out Eingabewert))
                    Buerger1404 = Convert.ToInt32(Eingabewert);
                else
                    Buerger1404 = 0;
                if (Double.TryParse(Patrizier1404Box.Text, out Eingabewert))
                    Patrizier1404 = Convert.ToInt32(Eingabewert);
                else
                    Patrizier1404 = 0;
                if (Double.TryParse(Adlige1404Box.Text, out Eingabewert))
                    Adlige1404 = Convert.ToInt32(Eingabewert);
                else
                    Adlige1404 = 0;
                if (Double.TryParse(Nomaden1404Box.Text, out Eingabewert))
                    Nomaden1404 = Convert.ToInt32(Eingabewert);
                else
                    Nomaden1404 = 0;
                if (Double.TryParse(Gesandte1404Box.Text, out Eingabewert))
                    Gesandte1404 = Convert.ToInt32(Eingabewert);
                else
                    Gesandte1404 = 0;

                // The house boxes for all seven tiers follow. The beggar entry is stored in
                // Bettlerhaus, the only house field without the 1404 suffix.
                if (Double.TryParse(BettlerHaus1404Box.Text, out Eingabewert))
                    Bettlerhaus = Convert.ToInt32(Eingabewert);
                else
                    Bettlerhaus = 0;
                if (Double.TryParse(BauernHaus1404Box.Text, out Eingabewert))
                    BauerHaus1404 = Convert.ToInt32(Eingabewert);
                else
                    BauerHaus1404 = 0;
                if (Double.TryParse(BuergerHaus1404Box.Text, out Eingabewert))
                    BuergerHaus1404 = Convert.ToInt32(Eingabewert);
                else
                    BuergerHaus1404 = 0;
                if (Double.TryParse(PatrizierHaus1404Box.Text, out Eingabewert))
                    PatrizierHaus1404 = Convert.ToInt32(Eingabewert);
                else
                    PatrizierHaus1404 = 0;
                if (Double.TryParse(AdligeHaus1404Box.Text, out Eingabewert))
                    AdligeHaus1404 = Convert.ToInt32(Eingabewert);
                else
                    AdligeHaus1404 = 0;
                if (Double.TryParse(NomadenHaus1404Box.Text, out Eingabewert))
                    NomadenHaus1404 = Convert.ToInt32(Eingabewert);
                else
                    NomadenHaus1404 = 0;
                if (Double.TryParse(GesandteHaus1404Box.Text, out Eingabewert))
                    GesandteHaus1404 = Convert.ToInt32(Eingabewert);
                else
                    GesandteHaus1404 = 0;

            }
            catch (Exception ex)
            {
                // Shows the exception text, and the caller then skips the computation.
                MessageBox.Show(ex.Message);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Converts houses into residents, sums demand per good from the per-tier divisors, and
        /// scales each demand by its booster factor. The results stay in fields for the display
        /// method and the '?' handlers.
        /// </summary>
        private void Anno1404Berechnungen()
        {
            //Hausbewohner werden zu Stufen addiert
            Bettler1404 += Bettlerhaus * 500;
            // Each unit in the beggar house box adds 500 beggars. The other occident tiers use 8,
            // 15, 25 and 40 per house, and nomads and envoys use 15 and 25. For example, 20
            // peasant houses give 160 peasants.
            Bauern1404 += BauerHaus1404 * 8;
            Buerger1404 += BuergerHaus1404 * 15;
            Patrizier1404 += PatrizierHaus1404 * 25;
            Adlige1404 += AdligeHaus1404 * 40;
            Nomaden1404 += NomadenHaus1404 * 15;
            Gesandte1404 += GesandteHaus1404 * 25;

            //Berechnung benötigter Warenketten
            Fisch1404 = (Bettler1404 / 285) + (Bauern1404 / 200) + (Buerger1404 / 500) + (Patrizier1404 / 909) + (Adlige1404 / 1250);
            // Each term divides residents by the number of that tier one chain supplies, so the
            // sum counts chains. For example, 200 peasants alone give fish 200 / 200 = 1.0 and
            // cider 200 / 340 ≈ 0.59, with spices at 0.
            Gewuerze1404 = (Buerger1404 / 500) + (Patrizier1404 / 909) + (Adlige1404 / 1250);
            Brot1404 = (Patrizier1404 / 727) + (Adlige1404 / 1025);
            Fleisch1404 = Adlige1404 / 1136;
            Most1404 = (Bettler1404 / 500) + (Bauern1404 / 340) + (Buerger1404 / 340) + (Patrizier1404 / 652) + (Adlige1404 / 1153);
            Bier1404 = (Patrizier1404 / 625) + (Adlige1404 / 1071);
            Wein1404 = Adlige1404 / 1000;
            Leinenkutten1404 = (Buerger1404 / 476) + (Patrizier1404 / 1052) + (Adlige1404 / 2500);
            Lederwaemser1404 = Patrizier1404 / 1428 + (Adlige1404 / 2500);
            Pelzmaentel1404 = Adlige1404 / 1562;
            Brokatgewaender1404 = Adlige1404 / 2112;
            Buecher1404 = (Patrizier1404 / 1875) + (Adlige1404 / 3333);
            Brillen1404 = Adlige1404 / 1709;
            // The orient goods use only nomads and envoys, and the occident goods above use only
            // the five occident tiers, so the two sides never mix in one formula.
            Datteln1404 = (Nomaden1404 / 450) + (Gesandte1404 / 600);
            Milch1404 = (Nomaden1404 / 436) + (Gesandte1404 / 666);
            Teppiche1404 = (Nomaden1404 / 909) + (Gesandte1404 / 1500);
            Kaffee1404 = Gesandte1404 / 1000;
            Perlenketten1404 = Gesandte1404 / 751;
            Rosenwasser1404 = Gesandte1404 / 1250;
            Marzipan1404 = Gesandte1404 / 2453;
            // Candlesticks come last in this list but are scaled and displayed like every other
            // good.
            Kerzenleuchter1404 = (Patrizier1404 / 2500) + (Adlige1404 / 3333);

            // Each demand is multiplied by the booster factor of its own good. For example, fish
            // 2.0 with two fishing-net items gives 2.0 × 0.5 = 1.0 chain.
            Fisch1404 = Fisch1404 * Fischbonus1404;
            Gewuerze1404 = Gewuerze1404 * Gewuerzebonus1404;
            Brot1404 = Brot1404 * Brotbonus1404;
            Fleisch1404 = Fleisch1404 * Fleischbonus1404;
            Most1404 = Most1404 * Mostbonus1404;
            Bier1404 = Bier1404 * Bierbonus1404;
            Wein1404 = Wein1404 * Weinbonus1404;
            Leinenkutten1404 = Leinenkutten1404 * Leinenkuttenbonus1404;
            Lederwaemser1404 = Lederwaemser1404 * Lederwaemserbonus1404;
            Pelzmaentel1404 = Pelzmaentel1404 * Pelzmaentelbonus1404;
            Brokatgewaender1404 = Brokatgewaender1404 * Brokatgewaenderbonus1404;
            Buecher1404 = Buecher1404 * Buecherbonus1404;
            Brillen1404 = Brillen1404 * Brillenbonus1404;
            Datteln1404 = Datteln1404 * Dattelbonus1404;
            Milch1404 = Milch1404 * Milchbonus1404;
            Teppiche1404 = Teppiche1404 * Teppichbonus1404;
            Kaffee1404 = Kaffee1404 * Kaffeebonus1404;
            Perlenketten1404 = Perlenketten1404 * Perlenkettenbonus1404;
            Rosenwasser1404 = Rosenwasser1404 * Rosenwasserbonus1404;
            Marzipan1404 = Marzipan1404 * Marzipanbonus1404;
            Kerzenleuchter1404 = Kerzenleuchter1404 * Kerzenleuchterbonus1404;
        }
        /// <summary>
        /// Writes each good's rounded-up chain count, load bar and percentage, then adjusts bars
        /// that read exactly zero according to which tiers are populated.
        /// </summary>
        private void Anno1404WerteAusgeben()
        {
            //Ausgabe benötigter Werte in Textfelder und Balken
            FischAnzahl_1404.Text = Convert.ToString(Math.Ceiling(Fisch1404));
            // Each good gets a text with the chains rounded up, a bar with maximum 1 showing the
            // fractional part, and a label with that part as a percentage. For example, 2.35 shows
            // 3, a bar at 0.35 and 35%. A whole 2.0 shows 2 with an empty bar, which the blocks
            // below turn into 100% or 0% for the goods they list.
            Progressbar_Fisch.Maximum = 1;
            // Subtracting the floor leaves a fraction in [0, 1), matching the bar maximum set on
            // the line before.
            Progressbar_Fisch.Value = Fisch1404 - Math.Floor(Fisch1404);
            FischLabel.Content = Math.Round(100 * (Fisch1404 - Math.Floor(Fisch1404))) + "%";
            GewuerzeAnzahl1404.Text = (Convert.ToString(Math.Ceiling(Gewuerze1404)));
            GewuerzeProgressbar.Maximum = 1;
            GewuerzeProgressbar.Value = Gewuerze1404 - Math.Floor(Gewuerze1404);
            GewuerzeLabel.Content = Math.Round(100 * (Gewuerze1404 - Math.Floor(Gewuerze1404))) + "%";
            BrotAnzahl.Text = (Convert.ToString(Math.Ceiling(Brot1404)));
            BrotProgressbar.Maximum = 1;
            BrotProgressbar.Value = Brot1404 - Math.Floor(Brot1404);
            BrotLabel.Content = Math.Round(100 * (Brot1404 - Math.Floor(Brot1404))) + "%";
            FleischAnzahl.Text = (Convert.ToString(Math.Ceiling(Fleisch1404)));
            FleischProgressbar.Maximum = 1;
            FleischProgressbar.Value = Fleisch1404 - Math.Floor(Fleisch1404);
            FleischLabel.Content = Math.Round(100 * (Fleisch1404 - Math.Floor(Fleisch1404))) + "%";
            MostAnzahl.Text = (Convert.ToString(Math.Ceiling(Most1404)));
            MostProgressbar.Maximum = 1;
            MostProgressbar.Value = Most1404 - Math.Floor(Most1404);
            MostLabel.Content = Math.Round(100 * (Most1404 - Math.Floor(Most1404))) + "%";
            // Beer follows the same three-step display: rounded-up count, fractional bar, rounded
            // percentage.
            BierAnzahl.Text = (Convert.ToString(Math.Ceiling(Bier1404)));
            BierProgressbar.Maximum = 1;
            BierProgressbar.Value = Bier1404 - Math.Floor(Bier1404);
            BierLabel.Content = Math.Round(100 * (Bier1404 - Math.Floor(Bier1404))) + "%";
            WeinAnzahl.Text = (Convert.ToString(Math.Ceiling(Wein1404)));
            WeinProgressbar.Maximum = 1;
            WeinProgressbar.Value = Wein1404 - Math.Floor(Wein1404);
            WeinLabel.Content = Math.Round(100 * (Wein1404 - Math.Floor(Wein1404))) + "%";
            LeinenkuttenAnzahl.Text = (Convert.ToString(Math.Ceiling(Leinenkutten1404)));
            LeinenkuttenProgressbar.Maximum = 1;
            LeinenkuttenProgressbar.Value = Leinenkutten1404 - Math.Floor(Leinenkutten1404);
            LeinenkuttenLabel.Content = Math.Round(100 * (Leinenkutten1404 - Math.Floor(Leinenkutten1404))) + "%";
            LederwaemserAnzahl.Text = (Convert.ToString(Math.Ceiling(Lederwaemser1404)));
            LederwaemserProgressbar.Maximum = 1;
            LederwaemserProgressbar.Value = Lederwaemser1404 - Math.Floor(Lederwaemser1404);
            LederwaemserLabel.Content = Math.Round(100 * (Lederwaemser1404 - Math.Floor(Lederwaemser1404))) + "%";
            PelzmaentelAnzahl.Text = (Convert.ToString(Math.Ceiling(Pelzmaentel1404)));
            PelzmaentelProgressbar.Maximum = 1;
            PelzmaentelProgressbar.Value = Pelzmaentel1404 - Math.Floor(Pelzmaentel1404);
            PelzmaentelLabel.Content = Math.Round(100 * (Pelzmaentel1404 - Math.Floor(Pelzmaentel1404))) + "%";
            BrokatgewaenderAnzahl.Text = (Convert.ToString(Math.Ceiling(Brokatgewaender1404)));
            BrokatgewaenderProgressbar.Maximum = 1;
            BrokatgewaenderProgressbar.Value = Brokatgewaender1404 - Math.Floor(Brokatgewaender1404);
            BrokatgewaenderLabel.Content = Math.Round(100 * (Brokatgewaender1404 - Math.Floor(Brokatgewaender1404))) + "%";
            KerzenleuchterAnzahl.Text = (Convert.ToString(Math.Ceiling(Kerzenleuchter1404)));
            KerzenleuchterProgressbar.Maximum = 1;
            KerzenleuchterProgressbar.Value = Kerzenleuchter1404 - Math.Floor(Kerzenleuchter1404);
            KerzenleuchterLabel.Content = Math.Round(100 * (Kerzenleuchter1404 - Math.Floor(Kerzenleuchter1404))) + "%";
            BrillenAnzahl.Text = (Convert.ToString(Math.Ceiling(Brillen1404)));
            BrillenProgressbar.Maximum = 1;
            BrillenProgressbar.Value = Brillen1404 - Math.Floor(Brillen1404);
            BrillenLabel.Content = Math.Round(100 * (Brillen1404 - Math.Floor(Brillen1404))) + "%";
            BuecherAnzahl.Text = (Convert.ToString(Math.Ceiling(Buecher1404)));
            BuecherProgressbar.Maximum = 1;
            BuecherProgressbar.Value = Buecher1404 - Math.Floor(Buecher1404);
            BuecherLabel.Content = Math.Round(100 * (Buecher1404 - Math.Floor(Buecher1404))) + "%";
            // The orient goods start here and are displayed the same way as the occident ones.
            DattelAnzahl.Text = (Convert.ToString(Math.Ceiling(Datteln1404)));
            DattelnProgressbar.Maximum = 1;
            DattelnProgressbar.Value = Datteln1404 - Math.Floor(Datteln1404);
            DattelLabel.Content = Math.Round(100 * (Datteln1404 - Math.Floor(Datteln1404))) + "%";
            MilchAnzahl.Text = (Convert.ToString(Math.Ceiling(Milch1404)));
            MilchProgressbar.Maximum = 1;
            MilchProgressbar.Value = Milch1404 - Math.Floor(Milch1404);
            MilchLabel.Content = Math.Round(100 * (Milch1404 - Math.Floor(Milch1404))) + "%";
            TeppichAnzahl.Text = (Convert.ToString(Math.Ceiling(Teppiche1404)));
            TeppichProgressbar.Maximum = 1;
            TeppichProgressbar.Value = Teppiche1404 - Math.Floor(Teppiche1404);
            TeppichLabel.Content = Math.Round(100 * (Teppiche1404 - Math.Floor(Teppiche1404))) + "%";
            KaffeeAnzahl.Text = (Convert.ToString(Math.Ceiling(Kaffee1404)));
            KaffeeProgressbar.Maximum = 1;
            KaffeeProgressbar.Value = Kaffee1404 - Math.Floor(Kaffee1404);
            KaffeeLabel.Content = Math.Round(100 * (Kaffee1404 - Math.Floor(Kaffee1404))) + "%";
            PerlenkettenAnzahl.Text = (Convert.ToString(Math.Ceiling(Perlenketten1404)));
            PerlenkettenProgressbar.Maximum = 1;
            PerlenkettenProgressbar.Value = Perlenketten1404 - Math.Floor(Perlenketten1404);
            PerlenkettenLabel.Content = Math.Round(100 * (Perlenketten1404 - Math.Floor(Perlenketten1404))) + "%";
            RosenwasserAnzahl.Text = (Convert.ToString(Math.Ceiling(Rosenwasser1404)));
            RosenwasserProgressbar.Maximum = 1;
            RosenwasserProgressbar.Value = Rosenwasser1404 - Math.Floor(Rosenwasser1404);
            RosenwasserLabel.Content = Math.Round(100 * (Rosenwasser1404 - Math.Floor(Rosenwasser1404))) + "%";
            MarzipanAnzahl.Text = (Convert.ToString(Math.Ceiling(Marzipan1404)));
            MarzipanProgressbar.Maximum = 1;
            MarzipanProgressbar.Value = Marzipan1404 - Math.Floor(Marzipan1404);
            MarzipanLabel.Content = Math.Round(100 * (Marzipan1404 - Math.Floor(Marzipan1404))) + "%";

            //Benötigte Rohstoffketten voll anzeigen, wenn die Kette genau ausgelastet ist; ohne Bewohner auf 0% setzen
            if (Adlige1404 == 0)
            {
                // Each block groups the goods whose demand formula uses exactly the tiers it
                // tests. This first block holds wine, fur coats, brocade robes and glasses, which
                // only noblemen consume.
                BrillenProgressbar.Value = 0;
                BrillenLabel.Content = "0%";
                BrokatgewaenderProgressbar.Value = 0;
                BrokatgewaenderLabel.Content = "0%";
                PelzmaentelProgressbar.Value = 0;
                PelzmaentelLabel.Content = "0%";
                WeinProgressbar.Value = 0;
                WeinLabel.Content = "0%";
            }
            else
            {
                // For example, 1000 noblemen give wine 1000 / 1000 = 1.0 and a fraction of 0, so
                // the bar is set to 1 and the label to 100%, next to a count of 1.
                if (BrillenProgressbar.Value == 0)
                {
                    BrillenProgressbar.Value = 1;
                    BrillenLabel.Content = "100%";
                }
                if (BrokatgewaenderProgressbar.Value == 0)
                {
                    BrokatgewaenderProgressbar.Value = 1;
                    BrokatgewaenderLabel.Content = "100%";
                }
                if (PelzmaentelProgressbar.Value == 0)
                {
                    PelzmaentelProgressbar.Value = 1;
                    PelzmaentelLabel.Content = "100%";
                }
                if (WeinProgressbar.Value == 0)
                {
                    WeinProgressbar.Value = 1;
                    WeinLabel.Content = "100%";
                }
            }
            // Leather jerkins, candlesticks, books, bread and beer come only from patricians and
            // noblemen, so both tiers must be zero for these bars to be cleared.
            if ((Patrizier1404 == 0) && (Adlige1404 == 0))
            {
                LederwaemserProgressbar.Value = 0;
                LederwaemserLabel.Content = "0%";
                KerzenleuchterProgressbar.Value = 0;
                KerzenleuchterLabel.Content = "0%";
                BuecherProgressbar.Value = 0;
                BuecherLabel.Content = "0%";
                BrotProgressbar.Value = 0;
                BrotLabel.Content = "0%";
                BierProgressbar.Value = 0;
                BierLabel.Content = "0%";
            }
            else
            {
                if (LederwaemserProgressbar.Value == 0)
                {
                    LederwaemserProgressbar.Value = 1;
                    LederwaemserLabel.Content = "100%";
                }
                if (KerzenleuchterProgressbar.Value == 0)
                {
                    KerzenleuchterProgressbar.Value = 1;
                    KerzenleuchterLabel.Content = "100%";
                }
                if (BuecherProgressbar.Value == 0)
                {
                    BuecherProgressbar.Value = 1;
                    BuecherLabel.Content = "100%";
                }
                if (BrotProgressbar.Value == 0)
                {
                    BrotProgressbar.Value = 1;
                    BrotLabel.Content = "100%";
                }
                if (BierProgressbar.Value == 0)
                {
                    BierProgressbar.Value = 1;
                    BierLabel.Content = "100%";
                }
            }
            // Spices and linen garments are consumed from citizens upward, so the three upper
            // occident tiers are tested.
            if ((Buerger1404 == 0) && (Patrizier1404 == 0) && (Adlige1404 == 0))
            {
                GewuerzeProgressbar.Value = 0;
                GewuerzeLabel.Content = "0%";
                LeinenkuttenProgressbar.Value = 0;
                LeinenkuttenLabel.Content = "0%";
            }
            else
            {
                if (GewuerzeProgressbar.Value == 0)
                {
                    GewuerzeProgressbar.Value = 1;
                    GewuerzeLabel.Content = "100%";
                }
                if (LeinenkuttenProgressbar.Value == 0)
                {
                    LeinenkuttenProgressbar.Value = 1;
                    LeinenkuttenLabel.Content = "100%";
                }
            }
            // Fish and cider are consumed by every occident tier, so all five tiers must be zero
            // to clear these bars.
            if ((Bettler1404 == 0) && (Bauern1404 == 0) && (Buerger1404 == 0) && (Patrizier1404 == 0) && (Adlige1404 == 0))
            {
                Progressbar_Fisch.Value = 0;
                FischLabel.Content = "0%";
                MostProgressbar.Value = 0;
                MostLabel.Content = "0%";
            }
            else
            {
                if (Progressbar_Fisch.Value == 0)
                {
                    Progressbar_Fisch.Value = 1;
                    FischLabel.Content = "100%";
                }
                if (MostProgressbar.Value == 0)
                {
                    MostProgressbar.Value = 1;
                    MostLabel.Content = "100%";
                }
            }
            // Coffee, pearl necklaces, marzipan and rose water are envoy goods, so only envoys are
            // tested.
            if (Gesandte1404 == 0)
            {
                KaffeeProgressbar.Value = 0;
                KaffeeLabel.Content = "0%";
                PerlenkettenProgressbar.Value = 0;
                PerlenkettenLabel.Content = "0%";
                MarzipanProgressbar.Value = 0;
                MarzipanLabel.Content = "0%";
                RosenwasserProgressbar.Value = 0;
                RosenwasserLabel.Content = "0%";
            }
            else
            {
                if (KaffeeProgressbar.Value == 0)
                {
                    KaffeeProgressbar.Value = 1;
                    KaffeeLabel.Content = "100%";
                }
                if (PerlenkettenProgressbar.Value == 0)
                {
                    PerlenkettenProgressbar.Value = 1;
                    PerlenkettenLabel.Content = "100%";
                }
                if (MarzipanProgressbar.Value == 0)
                {
                    MarzipanProgressbar.Value = 1;
                    MarzipanLabel.Content = "100%";
                }
                if (RosenwasserProgressbar.Value == 0)
                {
                    RosenwasserProgressbar.Value = 1;
                    RosenwasserLabel.Content = "100%";
                }
            }
            // Dates, milk and carpets are consumed by both orient tiers, so nomads and envoys must
            // both be zero to clear them.
            if ((Nomaden1404 == 0) && (Gesandte1404 == 0))
            {
                DattelnProgressbar.Value = 0;
                DattelLabel.Content = "0%";
                MilchProgressbar.Value = 0;
                MilchLabel.Content = "0%";
                TeppichProgressbar.Value = 0;
                TeppichLabel.Content = "0%";
            }
            else
            {
                if (DattelnProgressbar.Value == 0)
                {
                    DattelnProgressbar.Value = 1;
                    DattelLabel.Content = "100%";
                }
                if (MilchProgressbar.Value == 0)
                {
                    MilchProgressbar.Value = 1;
                    MilchLabel.Content = "100%";
                }
                if (TeppichProgressbar.Value == 0)
                {
                    TeppichProgressbar.Value = 1;
                    TeppichLabel.Content = "100%";
                }
            }
        }//Ende Anno1404Berechnungen

        //Anzeige der Warenketten in softwareinternen Einwohneranzahlen
        private void FischCheck_Click(object sender, RoutedEventArgs e)
        { AusgabeWarenkette.FontSize = 16;
            // Each '?' handler writes the chain for one good into the shared text block, using
            // demand from the last 1404 calculation; before any calculation it shows 0. The font
            // size is set on every click because the longer chains shrink it to 14.
            if (Language == 0)
            { AusgabeWarenkette.Text = Math.Ceiling(Fisch1404).ToString() + "x Fischereien"; }
            else { AusgabeWarenkette.Text = Math.Ceiling(Fisch1404).ToString() + "x Fisher huts"; }
        }
        private void GewuerzeCheck_Click(object sender, RoutedEventArgs e)
        { AusgabeWarenkette.FontSize = 16;
            // Spices need a single building type, equal to the rounded-up demand.
            if (Language == 0)
            { AusgabeWarenkette.Text = Math.Ceiling(Gewuerze1404).ToString() + "x Gewürzfarmen"; }
            else { AusgabeWarenkette.Text = Math.Ceiling(Gewuerze1404).ToString() + "x Spice plantations"; }
        }
        private void BrotCheck_Click(object sender, RoutedEventArgs e)
        { AusgabeWarenkette.FontSize = 16;
            // Bakeries and mills equal the rounded-up chain count, and crop farms double it. For
            // example, bread 2.3 gives 3 bakeries, 3 mills and 6 crop farms.
            if (Language == 0)
            { AusgabeWarenkette.Text = Math.Ceiling(Brot1404).ToString() + "x Backhäuser + " + Math.Ceiling(Brot1404) * 1 + "x Mühlen  + " + Math.Ceiling(Brot1404) * 2 + "x Getreidefarmen "; }
            else { AusgabeWarenkette.Text = Math.Ceiling(Brot1404).ToString() + "x Bakeries + " + Math.Ceiling(Brot1404) * 1 + "x Mills  + " + Math.Ceiling(Brot1404) * 2 + "x Crop farms "; }

        }
        private void FleischCheck_Click(object sender, RoutedEventArgs e)
        { AusgabeWarenkette.FontSize = 16;
            // Butchers round the doubled demand up, while the other counts scale the rounded
            // demand. For example, meat 1.2 gives ceil(2.4) = 3 butchers, 2 × 4 = 8 cattle farms,
            // and 2 each of salt works, salt mines and charcoal burners.
            if (Language == 0)
            { AusgabeWarenkette.Text = Math.Ceiling(Fleisch1404 * 2).ToString() + "x Schlachtereien + "+ Math.Ceiling(Fleisch1404) * 4 + "x Rinderfarmen  + " + Math.Ceiling(Fleisch1404 * 1) + "x Salinen + " + Math.Ceiling(Fleisch1404 * 1) + "x Salzminen + " + Math.Ceiling(Fleisch1404 * 1) + "x Köhlerhütten " ; }
            else { AusgabeWarenkette.Text = Math.Ceiling(Fleisch1404 * 2).ToString() + "x Butchers + " + Math.Ceiling(Fleisch1404) * 4 + "x Cattle farms  + " + Math.Ceiling(Fleisch1404 * 1) + "x Salt works + " + Math.Ceiling(Fleisch1404 * 1) + "x Salt mines + " + Math.Ceiling(Fleisch1404 * 1) + "x Charcoal burners "; }
        }
        private void BierCheck_Click(object sender, RoutedEventArgs e)
        { AusgabeWarenkette.FontSize = 16;
            // Brewers, crop farms and monastery gardens all use the same rounded demand. For
            // example, beer 1.4 gives 2 of each.
            if (Language == 0)
            { AusgabeWarenkette.Text = Math.Ceiling(Bier1404).ToString() + "x Bierbraucher + " + Math.Ceiling((Bier1404 * 1)) + "x Getreidefarmen  + " + Math.Ceiling((Bier1404 * 1)) + "x Klostergärten"; }
            else { AusgabeWarenkette.Text = Math.Ceiling(Bier1404).ToString() + " Monastery Brewers + " + Math.Ceiling((Bier1404 * 1)) + "x Crop farms  + " + Math.Ceiling((Bier1404 * 1)) + "x Monastery gardens"; }
        }
        private void MostCheck_Click(object sender, RoutedEventArgs e)
        { AusgabeWarenkette.FontSize = 16;
            // Cider needs a single building type, equal to the rounded-up demand.
            if (Language == 0)
            { AusgabeWarenkette.Text = Math.Ceiling(Most1404).ToString() + "x Mosthöfe "; }
            else { AusgabeWarenkette.Text = Math.Ceiling(Most1404).ToString() + "x Cider farms "; }

        }
        private void WeinCheck_Click(object sender, RoutedEventArgs e)
        { AusgabeWarenkette.FontSize = 14;
            // Smaller font for this long chain. For example, wine 0.4 gives ceil(0.8) = 1 wine
            // press, 6 vineyards, 2 barrel cooperages, 2 lumberjacks, and 1 each of charcoal
            // burners, iron smelters and iron mines.
            if (Language == 0)
            { AusgabeWarenkette.Text = Math.Ceiling(Wein1404 * 2).ToString() + "x Kelterhäuser + " + Math.Ceiling(Wein1404) * 6 + "x Weingute  + " + Math.Ceiling(Wein1404) * 2 + "x Fassküfereien + " + Math.Ceiling(Wein1404) * 2 + "x Holzfäller + " + Math.Ceiling((Wein1404 * 1)) + "x Köhlerhütten + " + Math.Ceiling((Wein1404 * 1)) + "x Eisenschmelzen+ " + Math.Ceiling((Wein1404 * 1)) + "x Eisenminen"; }
            else { AusgabeWarenkette.Text = Math.Ceiling(Wein1404 * 2).ToString() + "x Wine press's + " + Math.Ceiling(Wein1404) * 6 + "x Vineyards  + " + Math.Ceiling(Wein1404) * 2 + "x Barrel cooperages + " + Math.Ceiling(Wein1404) * 2 + "x Lumberjacks + " + Math.Ceiling((Wein1404 * 1)) + "x Charcoal burners + " + Math.Ceiling((Wein1404 * 1)) + "x Iron smelters+ " + Math.Ceiling((Wein1404 * 1)) + "x Iron mines"; }
        }
        private void LeinenkuttenCheck_Click(object sender, RoutedEventArgs e)
        { AusgabeWarenkette.FontSize = 16;
            // Weavers equal the rounded demand and hemp plantations double it; linen 2.1 gives 3
            // weavers and 6 plantations.
            if (Language == 0)
            { AusgabeWarenkette.Text = Math.Ceiling(Leinenkutten1404 * 1).ToString() + "x Webstühle + " + Math.Ceiling(Leinenkutten1404) * 2 + "x Hanfplantagen"; }
            else { AusgabeWarenkette.Text = Math.Ceiling(Leinenkutten1404 * 1).ToString() + "x Weavers + " + Math.Ceiling(Leinenkutten1404) * 2 + "x Hemp plantations"; }
        }
        private void LederwaemserCheck_Click(object sender, RoutedEventArgs e)
        { AusgabeWarenkette.FontSize = 16;
            // Unlike the meat chain, tanneries double the already rounded demand. For example,
            // leather 1.2 gives 2 × 2 = 4 tanneries, 8 pig farms, and 2 each of charcoal burners,
            // salt mines and salt works.
            if (Language == 0)
            { AusgabeWarenkette.Text = (Math.Ceiling(Lederwaemser1404) * 2).ToString() + "x Gerbereien + " + Math.Ceiling(Lederwaemser1404) * 4 + "x Schweinezuchten + " + Math.Ceiling((Lederwaemser1404 * 1)) + "x Köhlerhütten + " + Math.Ceiling((Lederwaemser1404 * 1)) + "x Salzminen+ " + Math.Ceiling((Lederwaemser1404 * 1)) + "x Salinen"; }
            else { AusgabeWarenkette.Text = (Math.Ceiling(Lederwaemser1404) * 2).ToString() + "x Tanneries + " + Math.Ceiling(Lederwaemser1404) * 4 + "x Pig farms + " + Math.Ceiling((Lederwaemser1404 * 1)) + "x Charcoal burners + " + Math.Ceiling((Lederwaemser1404 * 1)) + "x Salt mines+ " + Math.Ceiling((Lederwaemser1404 * 1)) + "x Salt works"; }
        }
        private void PelzmaentelCheck_Click(object sender, RoutedEventArgs e)
        { AusgabeWarenkette.FontSize = 16;
            // For example, fur 0.5 gives ceil(1.5) = 2 furriers, 1 × 3 = 3 trappers, and 1 each of
            // salt works, salt mines and charcoal burners.
            if (Language == 0)
            { AusgabeWarenkette.Text = Math.Ceiling(Pelzmaentel1404 * 3).ToString() + "x Kürschnereien + " + Math.Ceiling(Pelzmaentel1404) * 3 + "x Pelztierjagthütten  + " + Math.Ceiling((Pelzmaentel1404 * 1)) + "x Salinen + " + Math.Ceiling((Pelzmaentel1404 * 1)) + "x Salzminen + " + Math.Ceiling((Pelzmaentel1404 * 1)) + "x Köhlerhütten"; }
            else { AusgabeWarenkette.Text = Math.Ceiling(Pelzmaentel1404 * 3).ToString() + "x Furriers + " + Math.Ceiling(Pelzmaentel1404) * 3 + "x Trappers + " + Math.Ceiling((Pelzmaentel1404 * 1)) + "x Salt works + " + Math.Ceiling((Pelzmaentel1404 * 1)) + "x Salt mines + " + Math.Ceiling((Pelzmaentel1404 * 1)) + "x Charcial burners"; }
        }
        private void BrokatgewaenderCheck_Click(object sender, RoutedEventArgs e)
        { AusgabeWarenkette.FontSize = 14;
            // Smaller font again. Brocade 0.7 gives 1 silk weaving mill, 2 silk plantations, and 1
            // each of gold smelters, gold mines and charcoal burners.
            if (Language == 0)
            { AusgabeWarenkette.Text = Math.Ceiling(Brokatgewaender1404 * 1).ToString() + "x Seidenwebereien + " + Math.Ceiling(Brokatgewaender1404) * 2 + "x Seidenplantagen  + " + Math.Ceiling((Brokatgewaender1404 * 1)) + "x Goldschmelze + " + Math.Ceiling((Brokatgewaender1404 * 1)) + "x Goldmine + " + Math.Ceiling((Brokatgewaender1404 * 1)) + "x Köhlerhütten"; }
            else { AusgabeWarenkette.Text = Math.Ceiling(Brokatgewaender1404 * 1).ToString() + "x Silk weaving mills + " + Math.Ceiling(Brokatgewaender1404) * 2 + "x Silk plantations  + " + Math.Ceiling((Brokatgewaender1404 * 1)) + "x Gold smelters + " + Math.Ceiling((Brokatgewaender1404 * 1)) + "x Gold mines + " + Math.Ceiling((Brokatgewaender1404 * 1)) + "x Charcoal burners"; }
        }
        private void KerzenleuchterCheck_Click(object sender, RoutedEventArgs e)
    {   AusgabeWarenkette.FontSize = 14;
            // For example, candlesticks 0.3 give ceil(1.2) = 2 of the first building, then 6, 12,
            // 6, 3, 3 and 2 of the others, because those multiply the rounded demand of 1.
            if (Language == 0)
            { AusgabeWarenkette.Text = Math.Ceiling(Kerzenleuchter1404 * 4).ToString() + "x Feinschmieden + " + Math.Ceiling(Kerzenleuchter1404) * 6 + "x Lichtziehereien  + " + Math.Ceiling(Kerzenleuchter1404) * 12 + "x Imkereien + " + Math.Ceiling(Kerzenleuchter1404) * 6 + "x Hanfplantagen + " + Math.Ceiling(Kerzenleuchter1404) * 3 + "x Kupferschmieden + " + Math.Ceiling(Kerzenleuchter1404) * 3 + "x Kupferschmelzen + " + Math.Ceiling(Kerzenleuchter1404) * 2 + "x Köhlerhütten"; }
            else { AusgabeWarenkette.Text = Math.Ceiling(Kerzenleuchter1404*4).ToString() + "x Redsmiths + " + Math.Ceiling(Kerzenleuchter1404) * 6 + "x Candlemakers  + " + Math.Ceiling(Kerzenleuchter1404) * 12 + "x Apiaries + " + Math.Ceiling(Kerzenleuchter1404) * 6 + "x Hemp plantations + " + Math.Ceiling(Kerzenleuchter1404) * 3 + "x Copper Smelters + " + Math.Ceiling(Kerzenleuchter1404) * 3 + "x Copper mines + " + Math.Ceiling(Kerzenleuchter1404) * 2 +"x Charcoal burners"; }
        }
        private void BrillenCheck_Click(object sender, RoutedEventArgs e)
        { AusgabeWarenkette.FontSize = 16;
            // For example, glasses 0.6 give ceil(2.4) = 3 of the first building, then 3, 3 and 3
            // copper and quartz buildings and 2 charcoal burners.
            if (Language == 0)
            { AusgabeWarenkette.Text = Math.Ceiling(Brillen1404 * 4).ToString() + "x Brillenmachereien + " + Math.Ceiling(Brillen1404) * 3 + "x Quarzbrüche  + "  + Math.Ceiling(Brillen1404) * 3 +"x Kupferschmelzen + " + Math.Ceiling(Brillen1404) * 3 +"x Kupferminen + " + Math.Ceiling(Brillen1404) * 2 + "x Köhlerhütten"; }
            else { AusgabeWarenkette.Text = Math.Ceiling(Brillen1404 * 4).ToString() + "x Opcticians + " + Math.Ceiling(Brillen1404) * 3 + "x Quartz quarrys  + " + Math.Ceiling(Brillen1404) * 3 +"x Copper Smelters + " + Math.Ceiling(Brillen1404) * 3 + "x Copper Mines + " + Math.Ceiling(Brillen1404) * 2 + "x Charoal burners"; }
        }
        private void DattelCheck_Click(object sender, RoutedEventArgs e)
        { AusgabeWarenkette.FontSize = 16;
            // Dates need a single building type, equal to the rounded-up demand.
            if (Language == 0)
            { AusgabeWarenkette.Text = Math.Ceiling(Datteln1404 * 1).ToString() + "x Dattelplantagen"; }
            else { AusgabeWarenkette.Text = Math.Ceiling(Datteln1404 * 1).ToString() + "x Date plantations"; }
        }
        private void MilchCheck_Click(object sender, RoutedEventArgs e)
        { AusgabeWarenkette.FontSize = 16;
            // Milk needs a single building type, equal to the rounded-up demand.
            if (Language == 0)
            { AusgabeWarenkette.Text = Math.Ceiling(Milch1404 * 1).ToString() + "x Ziegenfarmen"; }
            else { AusgabeWarenkette.Text = Math.Ceiling(Milch1404 * 1).ToString() + "x Goat farms"; }
        }
        private void TeppichCheck_Click(object sender, RoutedEventArgs e)
        { AusgabeWarenkette.FontSize = 16;
            // Carpet workshops, silk plantations and indigo farms all equal the rounded-up demand.
            if (Language == 0)
            { AusgabeWarenkette.Text = Math.Ceiling(Teppiche1404).ToString() + "x Teppichknüpfereien + " + Math.Ceiling((Teppiche1404*1)) + "x Seidenplantagen  + " + Math.Ceiling((Teppiche1404 * 1)) + "x Indigoplantagen"; }
            else { AusgabeWarenkette.Text = Math.Ceiling(Teppiche1404).ToString() + "x Carpet workshops + " + Math.Ceiling((Teppiche1404 * 1)) + "x Silk plantations  + " + Math.Ceiling((Teppiche1404 * 1)) + "x Indigo farms"; }
        }
        private void KaffeeCheck_Click(object sender, RoutedEventArgs e)
        { AusgabeWarenkette.FontSize = 16;
            // Roasting houses equal the rounded demand and coffee plantations double it; coffee
            // 0.5 gives 1 and 2.
            if (Language == 0)
            { AusgabeWarenkette.Text = Math.Ceiling(Kaffee1404).ToString() + "x Röstereien + " + Math.Ceiling(Kaffee1404) * 2 + "x Kaffeeplantagen "; }
            else { AusgabeWarenkette.Text = Math.Ceiling(Kaffee1404).ToString() + "x Roasting houses + " + Math.Ceiling(Kaffee1404) * 2 + "x Coffee plantations "; }
        }
        private void PerlenkettenCheck_Click(object sender, RoutedEventArgs e)
        { AusgabeWarenkette.FontSize = 16;
            // The workshop and the pearl fishers both equal the rounded-up demand.
            if (Language == 0)
            { AusgabeWarenkette.Text = Math.Ceiling(Perlenketten1404).ToString() + "x Perlenknüpfer + " + Math.Ceiling(Perlenketten1404) * 1 + "x Perlentaucher"; }
            else { AusgabeWarenkette.Text = Math.Ceiling(Perlenketten1404).ToString() + "x Pearl workshop + " + Math.Ceiling(Perlenketten1404) * 1 + "x Pearl fishers"; }
        }
        private void RosenwasserCheck_Click(object sender, RoutedEventArgs e)
        { AusgabeWarenkette.FontSize = 16;
            // Three rose plantations per rounded chain; rose water 1.2 gives 2 perfumeries and 6
            // plantations.
            if (Language == 0)
            { AusgabeWarenkette.Text = Math.Ceiling(Rosenwasser1404).ToString() + "x Duftmischer + " + Math.Ceiling(Rosenwasser1404) * 3 + "x Rosenplantagen"; }
            else { AusgabeWarenkette.Text = Math.Ceiling(Rosenwasser1404).ToString() + "x Perfumery + " + Math.Ceiling(Rosenwasser1404) * 3 + "x Rose nurserys"; }
        }
        private void MarzipanCheck_Click(object sender, RoutedEventArgs e)
        { AusgabeWarenkette.FontSize = 16;
            // Confectioners and sugar mills equal the rounded demand, while almond and sugar cane
            // plantations double it.
            if (Language == 0)
            { AusgabeWarenkette.Text = Math.Ceiling(Marzipan1404).ToString() + "x Zuckerbäckereien + " + Math.Ceiling(Marzipan1404) * 2 + "x Mandelfarmen  + " + Math.Ceiling((Marzipan1404)) + "x Zuckermühlen  + " + Math.Ceiling(Marzipan1404) * 2 +"x Zuckerrohrplantagen"; }
            else { AusgabeWarenkette.Text = Math.Ceiling(Marzipan1404).ToString() + "x Confectioners + " + Math.Ceiling(Marzipan1404) * 2 + "x Almond plantation  + " + Math.Ceiling((Marzipan1404)) + "x Sugar mills  + " + Math.Ceiling(Marzipan1404) * 2 + "x Sugar cane plantations"; }
        }
        private void BuecherCheck_Click(object sender, RoutedEventArgs e)
        {   AusgabeWarenkette.FontSize = 16;
            // Printing houses round the doubled demand up; the rest scale the rounded demand. For
            // example, books 0.4 give 1 printing house, 4 indigo farms, 1 paper mill and 2
            // lumberjacks.
            if (Language == 0)
            { AusgabeWarenkette.Text = Math.Ceiling(Buecher1404 * 2).ToString() + "x Druckereien + " + Math.Ceiling(Buecher1404) * 4 + "x Indigoplantagen  + " + Math.Ceiling((Buecher1404)) + "x Papiermühlen  + " + Math.Ceiling(Buecher1404) * 2 + "x Holzfäller"; }
            else { AusgabeWarenkette.Text = Math.Ceiling(Buecher1404 * 2).ToString() + "x Printing houses + " + Math.Ceiling(Buecher1404) * 4 + "x Indigo farms  + " + Math.Ceiling((Buecher1404)) + "x Paper mills  + " + Math.Ceiling(Buecher1404) * 2 + "x Lumberjacks"; }
        }
        private void Url_Click(object sender, RoutedEventArgs e)
        {
            // Hands a fixed web address to Process.Start, which on .NET Framework opens it through
            // the shell with the default handler. Both donation controls in the top bar call this.
            Process.Start("https://www.paypal.com/donate/?hosted_button_id=YOUR_BUTTON_ID");
        }
        private void ChangeLanguage(object sender, RoutedEventArgs e)
        {
            // Toggles first and then applies the new value, so one click switches every label on
            // both tabs; both language buttons share this handler. Results already written are not
            // rewritten.
            if(Language == 0)
            { Language = 1; }
            else { Language = 0; }
            //Sprache deutsch = 0, englisch = 1
            if (Language == 0) 
            {
                //Label Namen des Anno 1404 Rechners in deutsch
                Label1404Adlige.Content = "Adlige";
                Label1404Bauern.Content = "Bauern";
                Label1404BenoetigteGebaude.Content = "Benötigte Gebäude";
                Label1404BenoetigteWarenketten.Content = "Benötigte Warenketten";
                Label1404Bettler.Content = "Bettler";
                Label1404Bewohner.Content = "Bewohner:";
                Label1404Buerger.Content = "Bürger";
                Label1404EingabeInselweiteBooster.Content = "Eingabe: Inselweite Booster-Items: [Booster zuerst eingeben und dann berechnen]";
                Label1404Gesandte.Content = "Gesandte";
                Label1404Nomaden.Content = "Nomaden";
                Label1404Okzident.Content = "Okzident";
                Label1404Orient.Content = "Orient";
                Label1404Patrizier.Content = "Patrizier";
                Label1404Produktionsketten.Content = "Produktionsketten";
                // This value is replaced further down in the same branch, so the header ends up as
                // 'Stufe'.
                Label1404Stufen.Content = "Stufen";
                Label1404Titel.Content = "Anno 1404 Rechner";
                //Labels Namen der Anno 1701 Rechner in deutsch
                Label1701Alkohol.Content = "Alkohol";
                Label1701Aristokraten.Content = "Aristokraten";
                Label1701Bewohner.Content = "Bewohner:";
                Label1701Buerger.Content = "Bürger";
                Label1701GildenhausBonus.Content = "Gildenhaus Bonus";
                Label1701Hauser.Content = "Häuser:";
                Label1701Kaufleute.Content = "Kaufleute";
                Label1701Kolonialwaren.Content = "Kolonialwaren";
                Label1701Lampenoel.Content = "Lampenöl";
                Label1701Nahrung.Content = "Nahrung";
                Label1701Parfum.Content = "Parfüm";
                Label1701Pioniere.Content = "Pioniere";
                Label1701Tabakwaren.Content = "Tabakwaren";
                Label1701Title.Content = "Anno 1701 Rechner";
                Label1701VerbrauchinTonnen.Content = "Verbrauch in Tonnen/Minute:";
                LabelBenoetigteGebaude.Content = "Benötigte Gebäude:";
                // The colonial goods text is set here as well as in XAML, because no calculation
                // ever writes to this box.
                Kolonialwaren1701.Text = "Kann nur bei Piraten, Kolonialvölkern und dem Händler gekauft werden";
                ForschungWebmaschine.Content = "Forschung Webmaschine";
                ForschungMeisterbrief.Content = "Forschung Meisterbrief";
                Berechnen1701Knopf.Content = "Berechnen";
                Berechnen1404Knopf.Content = "Berechnen";
                Label1404Auslastung.Content = "Auslastung";
                Ab3000Patrizier.Content = "Achtung: Ab 3000 Adligen brauchen Patrizier Kerzenleuchter";
                //Redundante Nachrüstung falls der Anno 1701 Rechner erstmal in englisch gestartet wird
                Label1701Schmuck.Content = "Schmuck";
                Label1701Stufen.Content = "Stufen";
                Label1701Stoffe.Content = "Stoffe";
                Label1701Pralinen.Content = "Pralinen";
                // Guild bonus item texts only; the switch in Berechnungen1701 goes by index, so
                // renaming these never changes which good gets the bonus.
                Cb1_0.Content = "keine";
                Cb1_1.Content = "Fisch";
                Cb1_2.Content = "Stoffe";
                Cb1_3.Content = "Alkohol";
                Cb1_4.Content = "Tabakwaren";
                Cb1_5.Content = "Lampenöl";
                Cb1_6.Content = "Pralinen";
                Cb1_7.Content = "Parfüm";
                Cb1_8.Content = "Schmuck";
                Label1701Siedler.Content = "Siedler";
                //Icontext in deutsch
                iconfisch.ToolTip = "Fisch";
                // Tooltips of the 1404 row icons, one per good, matching the rows declared in
                // XAML.
                icongewuerz.ToolTip = "Gewuerze";
                iconbrot.ToolTip = "Brot";
                iconfleisch.ToolTip = "fleisch";
                iconmost.ToolTip = "Most";
                iconwein.ToolTip = "Wein";
                iconLeinenkutten.ToolTip = "Leinenkutten";
                iconlederwaemser.ToolTip = "Lederwaemser";
                iconpelzmaentel.ToolTip = "Pelzmaentel";
                iconbrokatgewaender.ToolTip = "Brokatgewaender";
                iconKerzenleuchter.ToolTip = "Kerzenleuchter";
                iconbrille.ToolTip = "Brillen";
                iconbuecher.ToolTip = "Buecher";
                icondatteln.ToolTip = "Datteln";
                iconmilch.ToolTip = "Milch";
                iconbier.ToolTip = "Bier";
                iconteppiche.ToolTip = "Teppich";
                iconkaffee.ToolTip = "Kaffee";
                iconperlenketten.ToolTip = "Perlenketten";
                iconrosenwasser.ToolTip = "Rosenwasser";
                iconmarzipan.ToolTip = "Marzipan";
                //Redundante Artikel in deutsch
                Label1404Stufen.Content = "Stufe";
                AndereWarenketten1404.Content = "Andere Warenketten";
            }
            // Tested separately rather than with else. After the toggle above, Language is always
            // 0 or 1, so exactly one branch runs.
            if (Language == 1)
            {
                //Label Namen des Anno 1404 Rechners
                Label1404Adlige.Content = "Noblemen";
                Label1404Bauern.Content = "Peasants";
                Label1404BenoetigteGebaude.Content = "Needed buildings:";
                Label1404BenoetigteWarenketten.Content = "Needed production chains:";
                Label1404Bettler.Content = "Beggars";
                Label1404Bewohner.Content = "Inhabitants:";
                Label1404Buerger.Content = "Citizens";
                Label1404EingabeInselweiteBooster.Content = "Input: island-wide boosters: [press calculate again after adding boosters]";
                Label1404Gesandte.Content = "Envoys";
                Label1404Nomaden.Content = "Nomads";
                Label1404Okzident.Content = "Occident ";
                Label1404Orient.Content = "Orient";
                Label1404Patrizier.Content = "Patrician";
                Label1404Produktionsketten.Content = "Produktionsketten";
                // This value is replaced further down in the same branch by 'Inhabitants'.
                Label1404Stufen.Content = "Stufen";
                Label1404Titel.Content = "Anno 1404 Calculator";
                //Labels Namen der Anno 1701 Rechner in englisch
                Label1701Alkohol.Content = "Beer";
                Label1701Aristokraten.Content = "Aristocrats";
                Label1701Bewohner.Content = "Inhabitants:";
                Label1701Buerger.Content = "Citizens";
                Label1701GildenhausBonus.Content = "Guild hall bonus";
                Label1701Hauser.Content = "Houses:";
                Label1701Kaufleute.Content = "Merchants";
                Label1701Kolonialwaren.Content = "Colonial goods";
                Label1701Lampenoel.Content = "Lamp Oil";
                Label1701Nahrung.Content = "Food";
                Label1701Parfum.Content = "Perfume";
                Label1701Pioniere.Content = "Pioneers";
                Label1701Tabakwaren.Content = "Tobacco";
                Label1701Title.Content = "Anno 1701 Calculator";
                Label1701Siedler.Content = "Settlers";
                Label1701VerbrauchinTonnen.Content = "Ressources in tonnes/minute:";
                LabelBenoetigteGebaude.Content = "Needed buildings:";
                Kolonialwaren1701.Text = "Can only be bought from the colonial civs., pirates, or merchant";
                ForschungWebmaschine.Content = "Guild hall";
                ForschungMeisterbrief.Content = "Craftsman's Diploma";
                // Both calculate buttons are relabelled together, since the language field is
                // shared by both tabs.
                Berechnen1701Knopf.Content = "Calculate";
                Berechnen1404Knopf.Content = "Calculate";
                Label1404Auslastung.Content = "Utilization";
                Ab3000Patrizier.Content = "From 3000 Noblemen onwards, your Patricians are going to need candlesticks";
                //Redundante Nachrüstung falls der Anno 1701 Rechner erstmal in deutsch gestartet wird
                Label1701Schmuck.Content = "Jewelry";
                Label1701Stufen.Content = "Population";
                Label1701Stoffe.Content = "Cloth";
                Label1701Pralinen.Content = "Chocolates";
                Cb1_0.Content = "none";
                Cb1_1.Content = "Food";
                Cb1_2.Content = "Cloth";
                Cb1_3.Content = "Beer";
                Cb1_4.Content = "Tobacco";
                Cb1_5.Content = "Lamp oil";
                Cb1_6.Content = "Chocolates";
                Cb1_7.Content = "Parfum";
                Cb1_8.Content = "Jewelry";
                //Icontext in englisch
                iconfisch.ToolTip = "Fish";
                icongewuerz.ToolTip = "Spices";
                iconbrot.ToolTip = "Bread";
                iconfleisch.ToolTip = "Meat";
                iconmost.ToolTip = "Cider";
                iconbier.ToolTip = "Beer";
                iconwein.ToolTip = "Wine";
                iconLeinenkutten.ToolTip = "Linen garments";
                iconlederwaemser.ToolTip = "Leather jerkins";
                iconpelzmaentel.ToolTip = "Fur coats";
                iconbrokatgewaender.ToolTip = "Brocade robes";
                iconKerzenleuchter.ToolTip = "Candlesticks";
                iconbrille.ToolTip = "Glasses";
                iconbuecher.ToolTip = "Books";
                icondatteln.ToolTip = "Dates";
                iconmilch.ToolTip = "Milk";
                iconteppiche.ToolTip = "Carpets";
                iconkaffee.ToolTip = "Coffee";
                iconperlenketten.ToolTip = "Pearl necklaces";
                iconrosenwasser.ToolTip = "Perfume";
                iconmarzipan.ToolTip = "Marzipan";
                //Redundante Artikel
                Label1404Stufen.Content = "Inhabitants";
                AndereWarenketten1404.Content = "other suppy chains";
            }
        }
        private void AndereWarenketten1404_Click(object sender, RoutedEventArgs e)
        {
            // These are fixed texts, not derived from any calculation. They are rebuilt in the
            // current language on each click, and both branches fill the same two text blocks.
            if (Language == 0)
            {
                // Each string ends with a line break so that the concatenation below stacks them
                // as separate lines.
                string AndereKetten11404 = "2x Werkzeugfabriken + 1x Eisenschmelze + 1x Köhlerhütte + 1x Holzfäller" + Environment.NewLine;
                string AndereKetten12404 = "8x Glassschmelzen + 3x Quartzbruch + 4x Waldglashütte" + Environment.NewLine;
                string AndereKetten21404 = "10x Mosaik + 9x Quarzbrüche + 20 Tongruben" + Environment.NewLine;
                string AndereKetten22404 = "1x Seilerei + 1x Hanfplantage" + Environment.NewLine;
                string AndereKetten13404 = "2x Waffen = 1x Eisenschmelze + 1x Kohle + 1x Holzfäller" + Environment.NewLine;
                string AndereKetten14404 = "2x Kriegsmaschinen + 4x Holzfäller + 3 Seilereien + 3 Hanfplantagen" + Environment.NewLine;
                string AndereKetten15404 = "2x Kanonen + 4x Holz + 2x Eisen + 1x Kohlemine + 2 Eisenminen" + Environment.NewLine;

                // The left block receives the tool, glass, weapon, war machine and cannon chains;
                // the right block receives the mosaic and rope chains.
                AusgabeandereKetten11404.Text = AndereKetten11404 + AndereKetten12404 + AndereKetten13404 + AndereKetten14404 + AndereKetten15404;
                AusgabeandereKetten21404.Text = AndereKetten21404 + AndereKetten22404;
            }
            if(Language == 1)
            {
                // English versions with the same counts, filled into the same two blocks.
                string AndereKetten11404 = "2x Toolmakers + 1x Iron Smelter + 1x Charcoal burner + 1x lumberjack" + Environment.NewLine;
                string AndereKetten12404 = "8x Glass smelters + 3x Quartz quarrys + 4x Forest Glassworks" + Environment.NewLine;
                string AndereKetten21404 = "10x Mosaics + 9x Quartz quarrys + 20 Clay pits" + Environment.NewLine;
                string AndereKetten22404 = "1x Ropeyard + 1x Hemp plantation" + Environment.NewLine;
                string AndereKetten13404 = "2x Weapon smithys = 1x Iron smelter + 1x Charcoal burner + 1x Lumberjack" + Environment.NewLine;
                string AndereKetten14404 = "2x War machines + 4x Lumberjacks + 3 Ropeyards + 3 Hemp plantations" + Environment.NewLine;
                string AndereKetten15404 = "2x Cannon foundrys + 4x Lumberjacks + 2x Iron Smelters + 1x Coal mine + 2 Iron mines" + Environment.NewLine;

                AusgabeandereKetten11404.Text = AndereKetten11404 + AndereKetten12404 + AndereKetten13404 + AndereKetten14404 + AndereKetten15404;
                AusgabeandereKetten21404.Text = AndereKetten21404 + AndereKetten22404;
            }
        }
    }
}
