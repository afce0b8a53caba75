/*
 * Settlement goods calculator: it turns entered population and house counts into tons of goods per
 * tier and into counts of production buildings, for two rule sets tagged 1701 and 1404 in the
 * member names. For 1701, CalculateAnno1701 reads ten text boxes into fields, Berechnungen1701
 * converts houses to people, applies per-person rates and the guild house and research factors and
 * writes the building-chain texts, and AusgabeWerte1701 prints the tonnages. For 1404, each item
 * ComboBox handler stores a consumption factor in a field as soon as its selection changes.
 * CalculateAnno1404 then reads the inputs, scales each good's demand by those stored factors and
 * fills counters, progress bars and percentage labels. The per-good click handlers at the end only
 * format the 1404 demand fields left by the most recent calculation, so they show zeros until a
 * calculation has run.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace JallaTia {
    public partial class MainWindow : Window {
        /// <summary>
        /// Tier names in the same order as the five 1701 population fields below and their input
        /// boxes.
        /// </summary>
        public List<String> Stufen1701 = new List<String>() { "Pioniere", "Siedler", "Bürger", "Kaufleute", "Aristokraten" };
        /// <summary>
        /// Population per 1701 tier. EingabeAuslesen1701 fills these with the rounded box values,
        /// and Berechnungen1701 then adds the house occupants in place, so after a run they hold
        /// total people rather than the typed number.
        /// </summary>
        Double Pioniere1701 = 0;
        Double Siedler1701 = 0;
        Double Buerger1701 = 0;
        Double Kaufleute1701 = 0;
        Double Aristokraten1701 = 0;
        /// <summary>
        /// House counts per 1701 tier, converted to people in Berechnungen1701 at 8, 13, 20, 30 and
        /// 40 occupants per house.
        /// </summary>
        Double Pionierhaus1701 = 0;
        Double Siedlerhaus1701 = 0;
        Double Buergerhaus1701 = 0;
        Double Kaufleutehaus1701 = 0;
        Double Aristokratenhaus1701 = 0;
        /// <summary>
        /// Tons of each good the 1701 population consumes: first from the per-person rates, then
        /// multiplied by the matching factor. AusgabeWerte1701 prints them with three decimals.
        /// Kolonialcal is the one value that no factor touches.
        /// </summary>
        Double Nahrungcal = 0;
        Double Stoffcal = 0;
        Double Alkoholcal = 0;
        Double Tabakcal = 0;
        Double Lampencal = 0;
        Double Pralinencal = 0;
        Double Parfumcal = 0;
        Double Schmuckcal = 0;
        Double Kolonialcal = 0;
        /// <summary>
        /// Consumption factors for 1701 goods, where 1 means full consumption and lower values
        /// reduce it. Berechnungen1701 resets all of them to 1 on each run before applying the
        /// guild house and research choices, so nothing carries over between runs.
        /// </summary>
        Double Fischbonus1701 = 0;
        Double Stoffbonus1701 = 0;
        Double Bierbonus1701 = 0;
        Double Tabakbonus1701 = 0;
        Double Lampenoelbonus1701 = 0;
        Double Pralinenbonus1701 = 0;
        Double Parfumbonus1701 = 0;
        Double Schmuckbonus1701 = 0;
        /// <summary>
        /// Consumption factors for 1404 goods. They are written only by the item SelectionChanged
        /// handlers, as 1 minus 0.25 per selected step, and read by Anno1404Berechnungen. Each
        /// keeps its value across calculations until its ComboBox changes again.
        /// </summary>
        Double Fischbonus1404 = 0;
        Double Gewuerzebonus1404 = 0;
        Double Brotbonus1404 = 0;
        Double Fleischbonus1404 = 0;
        Double Mostbonus1404 = 0;
        Double Bierbonus1404 = 0;
        Double Weinbonus1404 = 0;
        Double Leinenkuttenbonus1404 = 0;
        Double Lederwaemserbonus1404 = 0;
        Double Pelzmaentelbonus1404 = 0;
        Double Brokatgewaenderbonus1404 = 0;
        Double Buecherbonus1404 = 0;
        Double Kerzenleuchterbonus1404 = 0;
        Double Brillenbonus1404 = 0;
        Double Dattelbonus1404 = 0;
        Double Milchbonus1404 = 0;
        Double Teppichbonus1404 = 0;
        Double Kaffeebonus1404 = 0;
        Double Perlenkettenbonus1404 = 0;
        Double Rosenwasserbonus1404 = 0;
        Double Marzipanbonus1404 = 0;
        /// <summary>
        /// Tons per 1404 good, computed by Anno1404Berechnungen from population divided by a
        /// people-per-ton figure and then scaled by the factor above. The chain-text click handlers
        /// at the end also read these fields, getting whatever the last calculation left.
        /// </summary>
        Double Fisch1404 = 0;
        Double Gewuerze1404 = 0;
        Double Brot1404 = 0;
        Double Fleisch1404 = 0;
        Double Most1404 = 0;
        Double Bier1404 = 0;
        Double Wein1404 = 0;
        Double Leinenkutten1404 = 0;
        Double Lederwaemser1404 = 0;
        Double Pelzmaentel1404 = 0;
        Double Brokatgewaender1404 = 0;
        Double Buecher1404 = 0;
        Double Kerzenleuchter1404 = 0;
        Double Brillen1404 = 0;
        Double Datteln1404 = 0;
        Double Milch1404 = 0;
        Double Teppiche1404 = 0;
        Double Kaffee1404 = 0;
        Double Perlenketten1404 = 0;
        Double Rosenwasser1404 = 0;
        Double Marzipan1404 = 0;
        /// <summary>
        /// People per 1404 tier. As with the 1701 fields, they become totals once
        /// Anno1404Berechnungen adds the house occupants.
        /// </summary>
        Double Bettler1404 = 0;
        Double Bauern1404 = 0;
        Double Buerger1404 = 0;
        Double Patrizier1404 = 0;
        Double Adlige1404 = 0;
        Double Nomaden1404 = 0;
        Double Gesandte1404 = 0;
        /// <summary>
        /// House counts per 1404 tier, converted at 500, 8, 15, 25, 40, 15 and 25 people per house
        /// in this order.
        /// </summary>
        Double Bettlerhaus = 0;
        Double BauerHaus1404 = 0;
        Double BuergerHaus1404 = 0;
        Double PatrizierHaus1404 = 0;
        Double AdligeHaus1404 = 0;
        Double NomadenHaus1404 = 0;
        Double GesandteHaus1404 = 0;
        /// <summary>
        /// Selected index of each item ComboBox, counted in 25% steps: index 3 means 75% and a
        /// consumption factor of 0.25.
        /// </summary>
        Double EngmaschigeFischernetze = 0;
        Double GrosseHolzBackoefen = 0;
        Double EiserneErdharken = 0;
        Double ScharfeSchlachtermesser = 0; 
        Double HoelzerneMostpressen = 0;
        Double KupferneSudkessel = 0;
        Double GrosseWeinkessel = 0;
        Double HoelzerneWebstuehle = 0;
        Double HoelzerneGerbebottiche = 0;
        Double SpitzeKuerschnermesser = 0;
        Double GlaeserneHandspindeln = 0;
        Double BeweglicheLetternMenge = 0;
        Double FiligraneZangen = 0;
        Double GehaerteteSchleifsteine = 0;
        Double GrosseWeidekoerbe = 0;
        Double HoelzerneMelkschemelMenge = 0;
        Double EiserneKnuepfnadeln = 0;
        Double EiserneRoestpfannen = 0;
        Double KleineSchmiedehaemmer = 0;
        Double GlaesernePhiolenMenge = 0;
        Double HoelzerneRuehrkellenMenge = 0;

        /// <summary>
        /// InitializeComponent builds the window from its XAML. ComboBox selections set there can
        /// raise the SelectionChanged handlers below before every named label field is assigned,
        /// which is why those handlers test their label for null.
        /// </summary>
        public MainWindow() {
            InitializeComponent();
        }

        /// <summary>
        /// Click handler for the 1701 calculation. The three steps must run together and in this
        /// order, because Berechnungen1701 adds house occupants onto the population fields and
        /// relies on EingabeAuslesen1701 having just reset them from the boxes. On a false return a
        /// message has already been shown and nothing is recalculated, so the previous outputs stay
        /// on screen.
        /// </summary>
        void CalculateAnno1701(object sender, RoutedEventArgs e) {
            if (!EingabeAuslesen1701()) return;
            Berechnungen1701();
            AusgabeWerte1701();
        }

        /// <summary>
        /// Reads the ten 1701 boxes. Text that Double.TryParse rejects under the current culture,
        /// including an empty box, becomes 0, and negative numbers parse and are kept. Parsed
        /// values are rounded by Convert.ToInt32, which rounds halves to the even integer (2.5
        /// gives 2, 3.5 gives 4) and throws OverflowException outside the Int32 range. Such an
        /// exception ends the whole read: fields already assigned keep their new values, the rest
        /// keep old ones, the message is shown and false is returned.
        /// </summary>
        bool EingabeAuslesen1701() {
            try {  //checks for variable types and enters them
                if (Double.TryParse(Pioniere1701Box.Text, out double double_Result_Check)) {
                    // The rounded integer is stored back in a Double field, so 12.7 typed people
                    // count as 13.
                    Pioniere1701 = Convert.ToInt32(double_Result_Check);
                }
                else {
                    Pioniere1701 = 0;
                }
                if (Double.TryParse(Siedler1701Box.Text, out double check)) {
                    Siedler1701 = Convert.ToInt32(check);
                }
                else {
                    Siedler1701 = 0;
                }
                if (Double.TryParse(Buerger1701Box.Text, out double _check)) {
                    Buerger1701 = Convert.ToInt32(_check);
                }
                else {
                    Buerger1701 = 0;
                }
                if (Double.TryParse(Kaufleute1701Box.Text, out double __check)) {
                    Kaufleute1701 = Convert.ToInt32(__check);
                }
                else {
                    Kaufleute1701 = 0;
                }
                if (Double.TryParse(Aristokraten1701Box.Text, out double ___check)) {
                    Aristokraten1701 = Convert.ToInt32(___check);
                }
                else {
                    Aristokraten1701 = 0;
                }
                // House boxes follow the same parse-or-zero rule as the population boxes above.
                if (Double.TryParse(PioniereHaus1701Box.Text, out double ____check)) {
                    Pionierhaus1701 = Convert.ToInt32(____check);
                }
                else {
                    Pionierhaus1701 = 0;
                }
                if (Double.TryParse(SiedlerHaus1701Box.Text, out double _____check)) {
                    Siedlerhaus1701 = Convert.ToInt32(_____check);
                }
                else {
                    Siedlerhaus1701 = 0;
                }
                if (Double.TryParse(BuergerHaus1701Box.Text, out double ______check)) {
                    Buergerhaus1701 = Convert.ToInt32(______check);
                }
                else {
                    Buergerhaus1701 = 0;
                }
                if (Double.TryParse(KaufleuteHaus1701Box.Text, out double _______check)) {
                    Kaufleutehaus1701 = Convert.ToInt32(_______check);
                }
                else {
                    Kaufleutehaus1701 = 0;
                }
                if (Double.TryParse(AristokratenHaus1701Box.Text, out double ________check)) {
                    Aristokratenhaus1701 = Convert.ToInt32(________check);
                }
                else {
                    Aristokratenhaus1701 = 0;
                }
            }
            catch (Exception exc) {
                MessageBox.Show(exc.Message);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Turns the read 1701 inputs into demand and building chains. The steps run in order:
        /// houses to people, people to tons, reset and apply factors, multiply tons by factors,
        /// then round up to building counts and write the chain texts. AusgabeWerte1701 later fills
        /// the tonnage labels from the same fields. Example: 100 Pionier houses and nothing else
        /// give 800 people and 0.008 × 800 = 6.4 t of food.
        /// </summary>
        void Berechnungen1701() {
            //recalculates houses into people
            Pioniere1701 += Pionierhaus1701 * 8;
            Siedler1701 += Siedlerhaus1701 * 13;
            Buerger1701 += Buergerhaus1701 * 20;
            Kaufleute1701 += Kaufleutehaus1701 * 30;
            Aristokraten1701 += Aristokratenhaus1701 * 40;
            //Berechnung der Tonnen an Gütern
            Nahrungcal = 0.008 * Pioniere1701 + 0.008  * Siedler1701 + 0.008 * Buerger1701 + 0.008 * Kaufleute1701 + 0.008* Aristokraten1701;
            // Rates are tons per person, and later tiers have lower rates for some goods: 1000
            // Aristokraten need 4 t of cloth, where 1000 Pioniere need 5 t.
            Stoffcal = 0.005 * Pioniere1701 + 0.005 * Siedler1701 + 0.005 * Buerger1701 + 0.0045 * Kaufleute1701 + 0.004 * Aristokraten1701;
            // Pioniere are absent from this line and all lines below, and later lines drop further
            // tiers, so 1000 Pioniere alone give 0 t of every good except food and cloth.
            Alkoholcal = 0.005 * Siedler1701 + 0.005 * Buerger1701 + 0.00425 * Kaufleute1701 + 0.00375 * Aristokraten1701;
            Tabakcal = 0.003 * Siedler1701 + 0.003 * Buerger1701 + 0.003 * Kaufleute1701 + 0.003 * Aristokraten1701;
            Lampencal = 0.003 * Buerger1701 + 0.003 * Kaufleute1701 + 0.003 * Aristokraten1701;
            Pralinencal = 0.002 * Buerger1701 + 0.002 * Kaufleute1701 + 0.002 * Aristokraten1701;
            Parfumcal = 0.002 * Kaufleute1701 + 0.002 * Aristokraten1701;
            Schmuckcal = 0.00145 * Kaufleute1701 + 0.00145 * Aristokraten1701;
            Kolonialcal = 0.0016 * Kaufleute1701 + 0.0016 * Aristokraten1701;

            //Gildenhausbonus
            Fischbonus1701 = 1;
            Stoffbonus1701 = 1;
            Bierbonus1701 = 1;
            Tabakbonus1701 = 1;
            Lampenoelbonus1701 = 1;
            Pralinenbonus1701 = 1;
            Parfumbonus1701 = 1;
            Schmuckbonus1701 = 1;
            // The guild house choice affects exactly one good. Indices 1 to 8 pick fish, cloth,
            // beer, tobacco, lamp oil, pralines, perfume or jewellery and set its factor to 0.65,
            // which is 35% less consumption. Index 0, no selection (-1) or any other index leave
            // every factor at 1.
            switch (GildenhausBonus.SelectedIndex) {
                case 1:
                    Fischbonus1701 = 0.65;
                    break;
                case 2:
                    Stoffbonus1701 = 0.65;
                    break;
                case 3:
                    Bierbonus1701 = 0.65;
                    break;
                case 4:
                    Tabakbonus1701 = 0.65;
                    break;
                case 5:
                    Lampenoelbonus1701 = 0.65;
                    break;
                case 6:
                    Pralinenbonus1701 = 0.65;
                    break;
                case 7:
                    Parfumbonus1701 = 0.65;
                    break;
                case 8:
                    Schmuckbonus1701 = 0.65;
                    break;
            }
            //durch Forschung steigt/überschreibt Bonus
            if (ForschungMeisterbrief.IsChecked == true) {
                Stoffbonus1701 -= 0.10;
                Fischbonus1701 -= 0.10;
                Bierbonus1701 -= 0.10;
                Tabakbonus1701 -= 0.10;
                Lampenoelbonus1701 -= 0.10;
                Pralinenbonus1701 -= 0.10;
                Parfumbonus1701 -= 0.10;
                Schmuckbonus1701 -= 0.10;
            }
            if (ForschungWebmaschine.IsChecked == true) {
                Stoffbonus1701 -= 0.30;
            }
            //beachtet Boni beim Verbrauch für jede Ware
            Nahrungcal *= Fischbonus1701;
            // Food uses the fish factor, so a fish guild house also lowers the grain and cattle
            // alternatives in the chain text below. Continuing the example, 6.4 t with
            // Meisterbrief becomes 6.4 × 0.9 = 5.76 t.
            Stoffcal *= Stoffbonus1701;
            Alkoholcal *= Bierbonus1701;
            Tabakcal *= Tabakbonus1701;
            Lampencal *= Lampenoelbonus1701;
            Pralinencal *= Pralinenbonus1701;
            Parfumcal *= Parfumbonus1701;
            Schmuckcal *= Schmuckbonus1701;

            // Building counts for the chain texts. Several names differ from the buildings they
            // are printed as: Backhaeuser appears as Transiedereien, Kaffeeplantagen as
            // Tabakverarbeitungen, Veilchenplantagen as Parfümerien, Hopfen as Bierbrauer, and
            // Weizen1 and Weizen2 as the Fleischer and Baecker counts.
            Double Fischereien = 0;
            Double Weizen1 = 0;
            Double Backhaeuser = 0;
            Double Weizen2 = 0;
            Double Weber = 0;
            Double Hopfen = 0;
            Double Konditoreien = 0;
            Double Kaffeeplantagen = 0;
            Double Goldschmiede = 0;
            Double Veilchenplantagen = 0;

            //rundet auf volle Zahl
            Fischereien = Math.Ceiling(Nahrungcal);
            // Each divisor is the tonnage one producing building covers, and the result is rounded
            // up so the count never falls short: 3.1 t of cloth gives Ceiling(1.55) = 2 Weber and
            // 4 Schaffarmen. Food uses 1 t per fishery, 3 t per Fleischer and 6 t per Baecker. So
            // 6.4 t gives 7 fisheries, or 3 Fleischer, or 2 Baecker.
            Weber = Math.Ceiling(Stoffcal / 2);
            Hopfen = Math.Ceiling(Alkoholcal / 2);
            Weizen1 = Math.Ceiling(Nahrungcal / 3);
            Konditoreien = Math.Ceiling(Pralinencal / 2);
            Kaffeeplantagen = Math.Ceiling(Tabakcal / 2);
            // Lamp oil is counted in whole groups of three: 4.5 t gives Ceiling(2.25) × 3 = 9
            // Transiedereien. The Walfänger count Backhaeuser / 3 in the text is therefore always
            // whole, here 3.
            Backhaeuser = Math.Ceiling(Lampencal / 2) * 3;
            Weizen2 = Math.Ceiling(Nahrungcal / 6);
            // Schmuck comes in steps of two: 5 t gives Ceiling(0.625) * 2 = 2, so Goldschmiede / 2
            // for the mines is always a whole number.
            Goldschmiede = Math.Ceiling(Schmuckcal / 8) * 2;
            // Perfume is counted in groups of six per 12 t: 13 t gives Ceiling(1.083) × 6 = 12
            // Parfümerien. Because the count is a multiple of 6, every ratio derived from it in
            // the text comes out whole.
            Veilchenplantagen = Math.Ceiling(Parfumcal / 12) * 6;
            //setzt minimales Ergebnis auf 1
            if (Fischereien > 0 && Fischereien < 1) {
                Fischereien = 1;
            }
            if (Weber > 0 && Weber < 1) {
                Weber = 1;
            }
            if (Hopfen > 0 && Hopfen < 1) {
                Hopfen = 1;
            }
            if (Weizen1 > 0 && Weizen1 < 1) {
                Weizen1 = 1;
            }
            if (Kaffeeplantagen > 0 && Kaffeeplantagen < 1) {
                Kaffeeplantagen = 1;
            }
            if (Backhaeuser <= 3 && Backhaeuser > 0) {
                Backhaeuser = 3;
            }
            if (Weizen2 > 0 && Weizen2 < 1) {
                Weizen2 = 1;
            }
            if (Konditoreien > 0 && Konditoreien < 1) {
                Konditoreien = 1;
            }
            if (Goldschmiede <= 2 && Goldschmiede > 0) {
                Goldschmiede = 2;
            }
            if (Veilchenplantagen <= 6 && Veilchenplantagen > 0) {
                Veilchenplantagen = 6;
            }

            // The food line offers three alternative chains for the same tonnage, in the ratios 1
            // Fleischer to 2 cattle farms, or 1 Baecker to 2 mills to 4 wheat farms. With 6.4 t
            // this reads 7 fisheries, or 3 Fleischer with 6 farms, or 2 Baecker with 4 mills and 8
            // wheat farms.
            Nahrung1701.Text = string.Format("{0}x Fischereien/Jäger oder {1}x Fleischer + {2} Rinderfarmen oder {3}x Baecker + {4} Windmühlen + {5} Weizenfarmen",  Fischereien, Weizen1, Weizen1 * 2, Weizen2, Weizen2 * 2, Weizen2 * 4);
            Stoff1701.Text = string.Format("{0}x Weber + {1} Schaffarmen", Weber, Weber * 2);
            Alkohol1701.Text = string.Format("{0}x Bierbrauer + {1} Hopfen- bzw. Zuckerrohrplantagen", Hopfen, Hopfen * 2);
            Tabakwaren1701.Text = string.Format("{0}x Tabakverarbeitungen + {1} Tabakplantagen", Kaffeeplantagen, Kaffeeplantagen * 2);
            Lampenoel1701.Text = string.Format("{0}x Transiedereien + {1} Walfänger", Backhaeuser, Backhaeuser/3);
            // Pralines use 2 cacao plantations and 2 apiaries per Konfiserie. The tobacco line
            // above uses 2 plantations per processor.
            Pralinen1701.Text = string.Format("{0}x Konfiserien + {1} Kakaoplantagen + {2} Imkereien", Konditoreien, Konditoreien * 2, Konditoreien * 2);
            // The two mine counts are half the Goldschmiede count, which is always even.
            Schmuck1701.Text = string.Format("{0}x Goldschmiede + {1} Goldmine  + {2} Edelsteinmine", Goldschmiede, Goldschmiede / 2, Goldschmiede / 2);
            // Each ratio here divides the multiple of 6 from above: half as many
            // Ambraproduktionen, one Walfänger per 6 Parfümerien and two Gewächshäuser per
            // Parfümerie. So 12 Parfümerien give 6, 2 and 24.
            Parfum1701.Text = string.Format("{0}x Parfümerien + {1} Ambraproduktionen + {2} Walfänger + {3} Gewächshäuser", Veilchenplantagen, Veilchenplantagen / 2, Veilchenplantagen / 6, Veilchenplantagen * 2);
        }

        /// <summary>
        /// Writes the factor-scaled tonnages with three decimals, formatted by the current culture.
        /// Unlike the building counts they are not rounded up, so 5.76 t shows as 5.760 beside 6
        /// fisheries.
        /// </summary>
        void AusgabeWerte1701() {
            Nahrungtonnen1701.Text = Nahrungcal.ToString("0.000");
            Stofftonnen1701.Text = Stoffcal.ToString("0.000");
            Alkoholtonnen1701.Text = Alkoholcal.ToString("0.000");
            Tabakwarentonnen1701.Text = Tabakcal.ToString("0.000");
            Lampenoeltonnen1701.Text = Lampencal.ToString("0.000");
            Pralinentonnen1701.Text = Pralinencal.ToString("0.000");
            Parfumtonnen1701.Text = Parfumcal.ToString("0.000");
            Schmucktonnen1701.Text = Schmuckcal.ToString("0.000");
            Kolonialwarentonnen.Text = Kolonialcal.ToString("0.000");
        }
        /// <summary>
        /// Every 1404 item handler follows one pattern: reset the good's factor to 1, then, once
        /// the label exists, store the selected index, show index × 25 as a percentage and subtract
        /// 0.25 per step. Index 2 gives 50% and a factor of 0.5, and index 4 gives 100% and a
        /// factor of 0, which removes that good's demand. The factor is only stored here; nothing
        /// is recalculated until CalculateAnno1404 runs.
        /// </summary>
        private void EngmaschigesFischernetz_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            Fischbonus1404 = 1;
            // This handler and the Backofen handler also require a selected item, so a cleared
            // selection leaves the factor at 1 and the label unchanged.
            if (EngmaschigesFischernetz.SelectedItem != null && EngmaschigesFischernetz_Prozent != null) {
                EngmaschigeFischernetze = EngmaschigesFischernetz.SelectedIndex;
                EngmaschigesFischernetz_Prozent.Text = string.Format("{0}%", EngmaschigesFischernetz.SelectedIndex * 25);
                Fischbonus1404 -= (0.25 * EngmaschigeFischernetze);
            }
        }
        private void EiserneErdharke_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            Gewuerzebonus1404 = 1;
            // If the event arrives before EiserneErdharke_Prozent is assigned during
            // InitializeComponent, only the reset to 1 takes effect.
            if (EiserneErdharke_Prozent != null) {
                EiserneErdharken = EiserneErdharke.SelectedIndex;
                EiserneErdharke_Prozent.Text = string.Format("{0}%", (EiserneErdharken * 25));
                Gewuerzebonus1404 -= (0.25 * EiserneErdharken);
            }
        }
        private void GrosserHolzBackofen_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            Brotbonus1404 = 1;
            if (GrosserHolzBackofen.SelectedItem != null && GrosserHolzBackofen_Prozent != null) {
                GrosseHolzBackoefen = GrosserHolzBackofen.SelectedIndex;
                GrosserHolzBackofen_Prozent.Text = string.Format("{0}%", GrosseHolzBackoefen * 25);
                Brotbonus1404 -= (0.25 * GrosseHolzBackoefen);
            }
        }
        /// <summary>
        /// Meat factor. Anno1404Berechnungen multiplies Fleisch1404 by it, and FleischCheck_Click
        /// then builds its chain from the result.
        /// </summary>
        private void ScharfesSchlachtermesser_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            Fleischbonus1404 = 1;
            if (ScharfesSchlachtermesser_Prozent != null) {
                ScharfeSchlachtermesser = ScharfesSchlachtermesser.SelectedIndex;
                ScharfesSchlachtermesser_Prozent.Text = string.Format("{0}%", (ScharfeSchlachtermesser * 25));
                Fleischbonus1404 -= (0.25 * ScharfeSchlachtermesser);
            }
        }
        private void HoelzerneMostpresse_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            Mostbonus1404 = 1;
            if (HoelzerneMostpresse_Prozent != null) {
                HoelzerneMostpressen = HoelzerneMostpresse.SelectedIndex;
                HoelzerneMostpresse_Prozent.Text = string.Format("{0}%", HoelzerneMostpressen * 25);
                Mostbonus1404 -= (0.25 * HoelzerneMostpressen);
            }
        }
        private void KupfernerSudkessel_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            Bierbonus1404 = 1;
            if (KupfernerSudkessel_Prozent != null) {
                KupferneSudkessel = KupfernerSudkessel.SelectedIndex;
                KupfernerSudkessel_Prozent.Text = string.Format("{0}%", (KupferneSudkessel * 25));
                Bierbonus1404 -= (0.25 * KupferneSudkessel);
            }
        }
        /// <summary>
        /// Wine factor. Every count in WeinCheck_Click starts from the reduced Wein1404, so one
        /// step lowers the whole wine chain.
        /// </summary>
        private void GrosserWeinkessel_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            Weinbonus1404 = 1;
            if (GrosserWeinkessel_Prozent != null) {
                GrosseWeinkessel = GrosserWeinkessel.SelectedIndex;
                GrosserWeinkessel_Prozent.Text = string.Format("{0}%", (GrosseWeinkessel * 25));
                Weinbonus1404 -= (0.25 * GrosseWeinkessel);
            }
        }
        /// <summary>
        /// Reduces Leinenkutten demand, which comes from Bürger, Patrizier and Adlige.
        /// </summary>
        private void HoelzernerWebstuhl_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            Leinenkuttenbonus1404 = 1;
            if (HoelzernerWebstuhl_Prozent != null) {
                HoelzerneWebstuehle = HoelzernerWebstuhl.SelectedIndex;
                HoelzernerWebstuhl_Prozent.Text = string.Format("{0}%", (HoelzerneWebstuehle * 25));
                Leinenkuttenbonus1404 -= (0.25 * HoelzerneWebstuehle);
            }
        }
        private void HoelzernerGerbebottich_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            Lederwaemserbonus1404 = 1;
            if (HoelzernerGerbebottich_Prozent != null) {
                HoelzerneGerbebottiche = HoelzernerGerbebottich.SelectedIndex;
                HoelzernerGerbebottich_Prozent.Text = string.Format("{0}%", (HoelzerneGerbebottiche * 25));
                Lederwaemserbonus1404 -= (0.25 * HoelzerneGerbebottiche);
            }
        }
        private void SpitzesKuerschnermesser_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            Pelzmaentelbonus1404 = 1;
            if (SpitzesKuerschnermesser_Prozent != null) {
                SpitzeKuerschnermesser = SpitzesKuerschnermesser.SelectedIndex;
                SpitzesKuerschnermesser_Prozent.Text = string.Format("{0}%", (SpitzeKuerschnermesser * 25));
                Pelzmaentelbonus1404 -= (0.25 * SpitzeKuerschnermesser);
            }
        }
        private void GlaeserneHandspindel_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            Brokatgewaenderbonus1404 = 1;
            if (GlaeserneHandspindel_Prozent != null) {
                GlaeserneHandspindeln = GlaeserneHandspindel.SelectedIndex;
                GlaeserneHandspindel_Prozent.Text = string.Format("{0}%", (GlaeserneHandspindeln * 25));
                Brokatgewaenderbonus1404 -= (0.25 * GlaeserneHandspindeln);
            }
        }
        private void BeweglicheLettern_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            Buecherbonus1404 = 1;
            if (BeweglicheLettern_Prozent != null) {
                BeweglicheLetternMenge = BeweglicheLettern.SelectedIndex;
                BeweglicheLettern_Prozent.Text = string.Format("{0}%", (BeweglicheLetternMenge * 25));
                Buecherbonus1404 -= (0.25 * BeweglicheLetternMenge);
            }
        }
        private void FiligraneZange_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            Kerzenleuchterbonus1404 = 1;
            if (FiligraneZange_Prozent != null) {
                FiligraneZangen = FiligraneZange.SelectedIndex;
                FiligraneZange_Prozent.Text = string.Format("{0}%", (FiligraneZangen * 25));
                Kerzenleuchterbonus1404 -= (0.25 * FiligraneZangen);
            }
        }
        private void GehaerterterSchleifstein_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            Brillenbonus1404 = 1;
            if (GehaerterterSchleifstein_Prozent != null) {
                GehaerteteSchleifsteine = GehaerterterSchleifstein.SelectedIndex;
                GehaerterterSchleifstein_Prozent.Text = string.Format("{0}%", (GehaerteteSchleifsteine * 25));
                Brillenbonus1404 -= (0.25 * GehaerteteSchleifsteine);
            }
        }
        /// <summary>
        /// From here on the handlers cover the goods computed only from Nomaden and Gesandte.
        /// </summary>
        private void GrosserWeidekorb_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            Dattelbonus1404 = 1;
            if (GrosserWeidekorb_Prozent != null) {
                GrosseWeidekoerbe = GrosserWeidekorb.SelectedIndex;
                GrosserWeidekorb_Prozent.Text = string.Format("{0}%", (GrosseWeidekoerbe * 25));
                Dattelbonus1404 -= (0.25 * GrosseWeidekoerbe);
            }
        }
        private void HoelzernerMelkschemel_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            Milchbonus1404 = 1;
            if (HoelzernerMelkschemel_Prozent != null) {
                HoelzerneMelkschemelMenge = HoelzernerMelkschemel.SelectedIndex;
                HoelzernerMelkschemel_Prozent.Text = string.Format("{0}%", (HoelzerneMelkschemelMenge * 25));
                Milchbonus1404 -= (0.25 * HoelzerneMelkschemelMenge);
            }
        }
        private void EiserneKnuepfnadel_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            Teppichbonus1404 = 1;
            if (EiserneKnuepfnadel_Prozent != null) {
                EiserneKnuepfnadeln = EiserneKnuepfnadel.SelectedIndex;
                EiserneKnuepfnadel_Prozent.Text = string.Format("{0}%", (EiserneKnuepfnadeln * 25));
                Teppichbonus1404 -= (0.25 * EiserneKnuepfnadeln);
            }
        }
        private void EiserneRoestpfanne_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            Kaffeebonus1404 = 1;
            if (EiserneRoestpfanne_Prozent != null) {
                EiserneRoestpfannen = EiserneRoestpfanne.SelectedIndex;
                EiserneRoestpfanne_Prozent.Text = string.Format("{0}%", (EiserneRoestpfannen * 25));
                Kaffeebonus1404 -= (0.25 * EiserneRoestpfannen);
            }
        }
        private void KleinerSchmiedehammer_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            Perlenkettenbonus1404 = 1;
            if (KleinerSchmiedehammer_Prozent != null) {
                KleineSchmiedehaemmer = KleinerSchmiedehammer.SelectedIndex;
                KleinerSchmiedehammer_Prozent.Text = string.Format("{0}%", (KleineSchmiedehaemmer * 25));
                Perlenkettenbonus1404 -= (0.25 * KleineSchmiedehaemmer);
            }
        }
        private void GlaesernePhiolen_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            Rosenwasserbonus1404 = 1;
            if (GlaesernePhiolen_Prozent != null) {
                GlaesernePhiolenMenge = GlaesernePhiolen.SelectedIndex;
                GlaesernePhiolen_Prozent.Text = string.Format("{0}%", (GlaesernePhiolenMenge * 25));
                Rosenwasserbonus1404 -= (0.25 * GlaesernePhiolenMenge);
            }
        }
        /// <summary>
        /// Last item handler. Marzipan demand is Gesandte / 2453, so a small envoy count yields
        /// only a fraction of one building even at factor 1.
        /// </summary>
        private void HoelzerneRuehrkellen_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            Marzipanbonus1404 = 1;
            if (HoelzerneRuehrkellen_Prozent != null) {
                HoelzerneRuehrkellenMenge = HoelzerneRuehrkellen.SelectedIndex;
                HoelzerneRuehrkellen_Prozent.Text = string.Format("{0}%", (HoelzerneRuehrkellenMenge * 25));
                Marzipanbonus1404 -= (0.25 * HoelzerneRuehrkellenMenge);
            }
        }
        //Anno 1404 code

        void CalculateAnno1404(object sender, RoutedEventArgs e) {
            // Read, compute and display must run together in this order, as in the 1701 handler,
            // because Anno1404Berechnungen adds house occupants onto the freshly read population
            // fields. The item factors are not read here; they are whatever the ComboBox handlers
            // last stored.
            if (!WerteAuslesen1404()) return;
            Anno1404Berechnungen();
            Anno1404WerteAusgeben();
        }
        /// <summary>
        /// Reads the fourteen 1404 boxes with the same parse-or-zero rule as EingabeAuslesen1701.
        /// Rejected or empty text gives 0, parsed numbers are rounded half to even, and an
        /// out-of-range value shows the exception message and returns false, leaving the fields
        /// read so far updated.
        /// </summary>
        bool WerteAuslesen1404() {
            try {
                if (Double.TryParse(Bettler1404Box.Text, out double _double)) {
                    Bettler1404 = Convert.ToInt32(_double);
                }
                else {
                    Bettler1404 = 0;
                }
                if (Double.TryParse(Bauern1404Box.Text, out double manderveranana)) {
                    Bauern1404 = Convert.ToInt32(manderveranana);
                }
                else {
                    Bauern1404 = 0;
                }
                if (Double.TryParse(Buerger1404Box.Text, out double manderveranan)) {
                    Buerger1404 = Convert.ToInt32(manderveranan);
                }
                else {
                    Buerger1404 = 0;
                }
                if (Double.TryParse(Patrizier1404Box.Text, out double mander)) {
                    Patrizier1404 = Convert.ToInt32(mander);
                }
                else {
                    Patrizier1404 = 0;
                }
                if (Double.TryParse(Adlige1404Box.Text, out double mande)) {
                    Adlige1404 = Convert.ToInt32(mande);
                }
                else {
                    Adlige1404 = 0;
                }
                if (Double.TryParse(Nomaden1404Box.Text, out double mand)) {
                    Nomaden1404 = Convert.ToInt32(mand);
                }
                else {
                    Nomaden1404 = 0;
                }
                if (Double.TryParse(Gesandte1404Box.Text, out double man)) {
                    Gesandte1404 = Convert.ToInt32(man);
                }
                else {
                    Gesandte1404 = 0;
                }
                // The beggar-house box fills Bettlerhaus, which Anno1404Berechnungen counts as 500
                // people per house.
                if (Double.TryParse(BettlerHaus1404Box.Text, out double ma)) {
                    Bettlerhaus = Convert.ToInt32(ma);
                }
                else {
                    Bettlerhaus = 0;
                }
                if (Double.TryParse(BauernHaus1404Box.Text, out double m)) {
                    BauerHaus1404 = Convert.ToInt32(m);
                }
                else {
                    BauerHaus1404 = 0;
                }
                if (Double.TryParse(BuergerHaus1404Box.Text, out double lol)) {
                    BuergerHaus1404 = Convert.ToInt32(lol);
                }
                else {
                    BuergerHaus1404 = 0;
                }
                if (Double.TryParse(PatrizierHaus1404Box.Text, out double kek)) {
                    PatrizierHaus1404 = Convert.ToInt32(kek);
                }
                else {
                    PatrizierHaus1404 = 0;
                }
                if (Double.TryParse(AdligeHaus1404Box.Text, out double k)) {
                    AdligeHaus1404 = Convert.ToInt32(k);
                }
                else {
                    AdligeHaus1404 = 0;
                }
                if (Double.TryParse(NomadenHaus1404Box.Text, out double lool)) {
                    NomadenHaus1404 = Convert.ToInt32(lool);
                }
                else {
                    NomadenHaus1404 = 0;
                }
                if (Double.TryParse(GesandteHaus1404Box.Text, out double okk)) {
                    GesandteHaus1404 = Convert.ToInt32(okk);
                }
                else {
                    GesandteHaus1404 = 0;
                }
            }
            catch (Exception exc) {
                MessageBox.Show(exc.Message);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Turns people into tons per good. Each term divides a tier's people by how many people of
        /// that tier one ton supplies, using double division, so results keep fractions: 400 Bauern
        /// give 400 / 200 = 2 t of fish and 400 / 340 ≈ 1.18 t of Most. Nomaden and Gesandte appear
        /// only in the Datteln to Marzipan lines, and those lines use no other tier.
        /// </summary>
        void Anno1404Berechnungen() {
            // Occupants per house are added onto the typed population, so a second call without
            // re-reading the boxes would add them again.
            Bettler1404 += Bettlerhaus * 500;
            Bauern1404 += BauerHaus1404 * 8;
            Buerger1404 += BuergerHaus1404 * 15;
            Patrizier1404 += PatrizierHaus1404 * 25;
            Adlige1404 += AdligeHaus1404 * 40;
            Nomaden1404 += NomadenHaus1404 * 15;
            Gesandte1404 += GesandteHaus1404 * 25;
            //Berechnung der Tonnen an Gütern
            Fisch1404 = Bettler1404 / 285 + Bauern1404 / 200 + Buerger1404 / 500 + Patrizier1404 / 909 + Adlige1404 / 1250;
            // Higher tiers need less of the basic goods per person: 1000 Adlige give 1000 / 1250 =
            // 0.8 t of spices, where 1000 Bürger give 2 t.
            Gewuerze1404 = Buerger1404 / 500 + Patrizier1404 / 909 + Adlige1404 / 1250;
            Brot1404 = Patrizier1404 / 727 + Adlige1404 / 1025;
            Fleisch1404 = Adlige1404 / 1136;
            Most1404 = Bettler1404 / 500 + Bauern1404 / 340 + Buerger1404 / 340 + Patrizier1404 / 652 + Adlige1404 / 1153;
            Bier1404 = Patrizier1404 / 625 + Adlige1404 / 1071;
            Wein1404 = Adlige1404 / 1000;
            Leinenkutten1404 = Buerger1404 / 476 + Patrizier1404 / 1052 + Adlige1404 / 2500;
            Lederwaemser1404 = Patrizier1404 / 1428 + Adlige1404 / 2500;
            Pelzmaentel1404 = Adlige1404 / 1562;
            Brokatgewaender1404 = Adlige1404 / 2112;
            Buecher1404 = Patrizier1404 / 1875 + Adlige1404 / 3333;
            Brillen1404 = Adlige1404 / 1709;
            Datteln1404 = Nomaden1404 / 450 + Gesandte1404 / 600;
            Milch1404 = Nomaden1404 / 436 + Gesandte1404 / 666;
            Teppiche1404 = Nomaden1404 / 909 + Gesandte1404 / 1500;
            Kaffee1404 = Gesandte1404 / 1000;
            Perlenketten1404 = Gesandte1404 / 751;
            Rosenwasser1404 = Gesandte1404 / 1250;
            Marzipan1404 = Gesandte1404 / 2453;
            // Kerzenleuchter is computed last but follows the same pattern, using Patrizier and
            // Adlige only.
            Kerzenleuchter1404 = Patrizier1404 / 2500 + Adlige1404 / 3333;
            //beachtet Boni beim Verbrauch für jede Ware
            Fisch1404 *= Fischbonus1404;
            // Each demand is scaled by the factor its item handler last stored; for example 2 t of
            // fish at 50% becomes 1 t.
            Gewuerze1404 *= Gewuerzebonus1404;
            Brot1404 *= Brotbonus1404;
            Fleisch1404 *= Fleischbonus1404;
            Most1404 *= Mostbonus1404;
            Bier1404 *= Bierbonus1404;
            Wein1404 *= Weinbonus1404;
            Leinenkutten1404 *= Leinenkuttenbonus1404;
            Lederwaemser1404 *= Lederwaemserbonus1404;
            Pelzmaentel1404 *= Pelzmaentelbonus1404;
            Brokatgewaender1404 *= Brokatgewaenderbonus1404;
            Buecher1404 *= Buecherbonus1404;
            Brillen1404 *= Brillenbonus1404;
            Datteln1404 *= Dattelbonus1404;
            Milch1404 *= Milchbonus1404;
            Teppiche1404 *= Teppichbonus1404;
            Kaffee1404 *= Kaffeebonus1404;
            Perlenketten1404 *= Perlenkettenbonus1404;
            Rosenwasser1404 *= Rosenwasserbonus1404;
            Marzipan1404 *= Marzipanbonus1404;
            Kerzenleuchter1404 *= Kerzenleuchterbonus1404;

        }
        /// <summary>
        /// Fills one row per good. The counter is the demand rounded up to whole buildings, the
        /// progress bar (range 0 to 1) shows the fractional part, and the label shows that part as
        /// a rounded percentage. Example: 1.176 t of Most shows 2, a bar at 0.176 and 18%. The tier
        /// checks at the end then overwrite the bars whose fraction is 0.
        /// </summary>
        void Anno1404WerteAusgeben() {
            //Fische
            FischAnzahl_1404.Text = Convert.ToString(Math.Ceiling(Fisch1404));
            // Maximum is set to 1 on every run so the fractional part maps straight onto the bar.
            Progressbar_Fisch.Maximum = 1;
            Progressbar_Fisch.Value = Fisch1404 - Math.Floor(Fisch1404);
            // Math.Round without a mode rounds halves to even, so a fraction of 0.125 shows 12%.
            FischLabel.Content = Math.Round((100 * (Fisch1404 - Math.Floor(Fisch1404)))).ToString() + "%";
            //Gewuerze
            GewuerzeAnzahl1404.Text = Convert.ToString(Math.Ceiling(Gewuerze1404));
            GewuerzeProgressbar.Maximum = 1;
            GewuerzeProgressbar.Value = Gewuerze1404 - Math.Floor(Gewuerze1404);
            GewuerzeLabel.Content = Math.Round((100 * (Gewuerze1404 - Math.Floor(Gewuerze1404)))).ToString() + "%";
            //Brot
            BrotAnzahl.Text = Convert.ToString(Math.Ceiling(Brot1404));
            BrotProgressbar.Maximum = 1;
            BrotProgressbar.Value = Brot1404 - Math.Floor(Brot1404);
            BrotLabel.Content = Math.Round((100 * (Brot1404 - Math.Floor(Brot1404)))).ToString() +"%";
            //Fleisch
            FleischAnzahl.Text = Convert.ToString(Math.Ceiling(Fleisch1404));
            FleischProgressbar.Maximum = 1;
            FleischProgressbar.Value = Fleisch1404 - Math.Floor(Fleisch1404);
            FleischLabel.Content = Math.Round((100 * (Fleisch1404 - Math.Floor(Fleisch1404)))).ToString() + "%";
            //Most
            MostAnzahl.Text = Convert.ToString(Math.Ceiling(Most1404));
            MostProgressbar.Maximum = 1;
            MostProgressbar.Value = Most1404 - Math.Floor(Most1404);
            MostLabel.Content = Math.Round((100 * (Most1404 - Math.Floor(Most1404)))).ToString() + "%";
            //Bier
            BierAnzahl.Text = Convert.ToString(Math.Ceiling(Bier1404));
            BierProgressbar.Maximum = 1;
            BierProgressbar.Value = Bier1404 - Math.Floor(Bier1404);
            BierLabel.Content = Math.Round((100 * (Bier1404 - Math.Floor(Bier1404)))).ToString() + "%";
            //Wein
            WeinAnzahl.Text = Convert.ToString(Math.Ceiling(Wein1404));
            WeinProgressbar.Maximum = 1;
            WeinProgressbar.Value = Wein1404 - Math.Floor(Wein1404);
            WeinLabel.Content = Math.Round((100 * (Wein1404 - Math.Floor(Wein1404)))).ToString() + "%";
            //Leinenkutten
            LeinenkuttenAnzahl.Text = Convert.ToString(Math.Ceiling(Leinenkutten1404));
            LeinenkuttenProgressbar.Maximum = 1;
            LeinenkuttenProgressbar.Value = Leinenkutten1404 - Math.Floor(Leinenkutten1404);
            LeinenkuttenLabel.Content = Math.Round((100 * (Leinenkutten1404 - Math.Floor(Leinenkutten1404)))).ToString() + "%";
            //Lederwaämser
            LederwaemserAnzahl.Text = Convert.ToString(Math.Ceiling(Lederwaemser1404));
            LederwaemserProgressbar.Maximum = 1;
            LederwaemserProgressbar.Value = Lederwaemser1404 - Math.Floor(Lederwaemser1404);
            LederwaemserLabel.Content = Math.Round((100 * (Lederwaemser1404 - Math.Floor(Lederwaemser1404)))).ToString() + "%";
            //Pelzmäntel
            PelzmaentelAnzahl.Text = Convert.ToString(Math.Ceiling(Pelzmaentel1404));
            PelzmaentelProgressbar.Maximum = 1;
            PelzmaentelProgressbar.Value = Pelzmaentel1404 - Math.Floor(Pelzmaentel1404);
            PelzmaentelLabel.Content = Math.Round((100 * (Pelzmaentel1404 - Math.Floor(Pelzmaentel1404)))).ToString() + "%";
            //Brokatgewaender
            BrokatgewaenderAnzahl.Text = Convert.ToString(Math.Ceiling(Brokatgewaender1404));
            BrokatgewaenderProgressbar.Maximum = 1;
            BrokatgewaenderProgressbar.Value = Brokatgewaender1404 - Math.Floor(Brokatgewaender1404);
            BrokatgewaenderLabel.Content = Math.Round((100 * (Brokatgewaender1404 - Math.Floor(Brokatgewaender1404)))).ToString() + "%";
            //Kerzenleuchter
            KerzenleuchterAnzahl.Text = Convert.ToString(Math.Ceiling(Kerzenleuchter1404));
            KerzenleuchterProgressbar.Maximum = 1;
            KerzenleuchterProgressbar.Value = Kerzenleuchter1404 - Math.Floor(Kerzenleuchter1404);
            KerzenleuchterLabel.Content = Math.Round((100 * (Kerzenleuchter1404 - Math.Floor(Kerzenleuchter1404)))).ToString() + "%";
            //Brillen
            BrillenAnzahl.Text = Convert.ToString(Math.Ceiling(Brillen1404));
            BrillenProgressbar.Maximum = 1;
            BrillenProgressbar.Value = Brillen1404 - Math.Floor(Brillen1404);
            BrillenLabel.Content = Math.Round((100 * (Brillen1404 - Math.Floor(Brillen1404)))).ToString() + "%";
            //Bücher
            BuecherAnzahl.Text = Convert.ToString(Math.Ceiling(Buecher1404));
            BuecherProgressbar.Maximum = 1;
            BuecherProgressbar.Value = Buecher1404 - Math.Floor(Buecher1404);
            BuecherLabel.Content = Math.Round((100 * (Buecher1404 - Math.Floor(Buecher1404)))).ToString() + "%";
            //Datteln
            DattelAnzahl.Text = Convert.ToString(Math.Ceiling(Datteln1404));
            DattelnProgressbar.Maximum = 1;
            DattelnProgressbar.Value = Datteln1404 - Math.Floor(Datteln1404);
            DattelLabel.Content = Math.Round((100 * (Datteln1404 - Math.Floor(Datteln1404)))).ToString() + "%";
            //Milch
            MilchAnzahl.Text = Convert.ToString(Math.Ceiling(Milch1404));
            MilchProgressbar.Maximum = 1;
            MilchProgressbar.Value = Milch1404 - Math.Floor(Milch1404);
            MilchLabel.Content = Math.Round((100 * (Milch1404 - Math.Floor(Milch1404)))).ToString() + "%";
            //Teppiche
            TeppichAnzahl.Text = Convert.ToString(Math.Ceiling(Teppiche1404));
            TeppichProgressbar.Maximum = 1;
            TeppichProgressbar.Value = Teppiche1404 - Math.Floor(Teppiche1404);
            TeppichLabel.Content = Math.Round((100 * (Teppiche1404 - Math.Floor(Teppiche1404)))).ToString() + "%";
            //Kaffee
            KaffeeAnzahl.Text = Convert.ToString(Math.Ceiling(Kaffee1404));
            KaffeeProgressbar.Maximum = 1;
            KaffeeProgressbar.Value = Kaffee1404 - Math.Floor(Kaffee1404);
            KaffeeLabel.Content = Math.Round((100 * (Kaffee1404 - Math.Floor(Kaffee1404)))).ToString() + "%";
            //Perlenketten
            PerlenkettenAnzahl.Text = Convert.ToString(Math.Ceiling(Perlenketten1404));
            PerlenkettenProgressbar.Maximum = 1;
            PerlenkettenProgressbar.Value = Perlenketten1404 - Math.Floor(Perlenketten1404);
            PerlenkettenLabel.Content = Math.Round((100 * (Perlenketten1404 - Math.Floor(Perlenketten1404)))).ToString() + "%";
            //Rosenwasser
            RosenwasserAnzahl.Text = Convert.ToString(Math.Ceiling(Rosenwasser1404));
            RosenwasserProgressbar.Maximum = 1;
            RosenwasserProgressbar.Value = Rosenwasser1404 - Math.Floor(Rosenwasser1404);
            RosenwasserLabel.Content = Math.Round((100 * (Rosenwasser1404 - Math.Floor(Rosenwasser1404)))).ToString() + "%";
            //Marzipan
            MarzipanAnzahl.Text = Convert.ToString(Math.Ceiling(Marzipan1404));
            MarzipanProgressbar.Maximum = 1;
            MarzipanProgressbar.Value = Marzipan1404 - Math.Floor(Marzipan1404);
            MarzipanLabel.Content = Math.Round((100 * (Marzipan1404 - Math.Floor(Marzipan1404)))).ToString() + "%";
            //Überprüfen ob Waren nicht benötigt sind und den Fortschrittsbalken noch einmal eine Vollfüllung geben
            //Luxus
            if (Adlige1404 == 0) {
                // With no Adlige present, their goods' rows read 0%. Otherwise a fraction of
                // exactly 0 means the demand is a whole number of fully used buildings, so the bar
                // is filled and the label set to 100%; 1000 Adlige give exactly 1 t of wine, which
                // shows counter 1 and a full bar. Only bars and labels change here; the counters
                // keep their rounded-up values.
                BrillenProgressbar.Value = 0;
                BrillenLabel.Content = "0%";
                BrokatgewaenderProgressbar.Value = 0;
                BrokatgewaenderLabel.Content = "0%";
                PelzmaentelProgressbar.Value = 0;
                PelzmaentelLabel.Content = "0%";
                WeinProgressbar.Value = 0;
                WeinLabel.Content = "0%";
            }
            else {
                // Adlige is nonzero in this branch, so a zero fraction is shown as full use.
                if (BrillenProgressbar.Value == 0) {
                    BrillenProgressbar.Value = 1;
                    BrillenLabel.Content = "100%";
                }
                if (BrokatgewaenderProgressbar.Value == 0) {
                    BrokatgewaenderProgressbar.Value = 1;
                    BrokatgewaenderLabel.Content = "100%";
                }
                if (PelzmaentelProgressbar.Value == 0) {
                    PelzmaentelProgressbar.Value = 1;
                    PelzmaentelLabel.Content = "100%";
                }
                if (WeinProgressbar.Value == 0) {
                    WeinProgressbar.Value = 1;
                    WeinLabel.Content = "100%";
                }
            }
            //Patrizier
            if (Patrizier1404 == 0 && Adlige1404 == 0) {
                // These five goods depend on both Patrizier and Adlige in the formulas above, so
                // either tier keeps their rows active.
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
            else {
                if (LederwaemserProgressbar.Value == 0) {
                    LederwaemserProgressbar.Value = 1;
                    LederwaemserLabel.Content = "100%";
                }
                if (KerzenleuchterProgressbar.Value == 0) {
                    KerzenleuchterProgressbar.Value = 1;
                    KerzenleuchterLabel.Content = "100%";
                }
                if (BuecherProgressbar.Value == 0) {
                    BuecherProgressbar.Value = 1;
                    BuecherLabel.Content = "100%";
                }
                if (BrotProgressbar.Value == 0) {
                    BrotProgressbar.Value = 1;
                    BrotLabel.Content = "100%";
                }
                if (BierProgressbar.Value == 0) {
                    BierProgressbar.Value = 1;
                    BierLabel.Content = "100%";
                }
            }
            //Buerger
            if (Buerger1404 == 0 && Patrizier1404 == 0 && Adlige1404 == 0) {
                // Spices and Leinenkutten are drawn from Bürger, Patrizier and Adlige, so any of
                // the three keeps their bars active.
                GewuerzeProgressbar.Value = 0;
                GewuerzeLabel.Content = "0%";
                LeinenkuttenProgressbar.Value = 0;
                LeinenkuttenLabel.Content = "0%";
            }
            else {
                if (GewuerzeProgressbar.Value == 0) {
                    GewuerzeProgressbar.Value = 1;
                    GewuerzeLabel.Content = "100%";
                }
                if (LeinenkuttenProgressbar.Value == 0) {
                    LeinenkuttenProgressbar.Value = 1;
                    LeinenkuttenLabel.Content = "100%";
                }
            }
            //Bauern
            if (Bettler1404 == 0 && Bauern1404 == 0 && Buerger1404 == 0 && Patrizier1404 == 0 && Adlige1404 == 0) {
                // Fish and Most are consumed by all five tiers from Bettler to Adlige, so these
                // rows show 0% only when all five are empty.
                Progressbar_Fisch.Value = 0;
                FischLabel.Content = "0%";
                MostProgressbar.Value = 0;
                MostLabel.Content = "0%";
            }
            else {
                if (Progressbar_Fisch.Value == 0) {
                    Progressbar_Fisch.Value = 1;
                    FischLabel.Content = "100%";
                }
                if (MostProgressbar.Value == 0) {
                    MostProgressbar.Value = 1;
                    MostLabel.Content = "100%";
                }
            }
            //Gesandte
            if (Gesandte1404 == 0) {
                // Coffee, pearl necklaces, marzipan and rose water come from Gesandte alone.
                KaffeeProgressbar.Value = 0;
                KaffeeLabel.Content = "0%";
                PerlenkettenProgressbar.Value = 0;
                PerlenkettenLabel.Content = "0%";
                MarzipanProgressbar.Value = 0;
                MarzipanLabel.Content = "0%";
                RosenwasserProgressbar.Value = 0;
                RosenwasserLabel.Content = "0%";
            }
            else {
                if (KaffeeProgressbar.Value == 0) {
                    KaffeeProgressbar.Value = 1;
                    KaffeeLabel.Content = "100%";
                }
                if (PerlenkettenProgressbar.Value == 0) {
                    PerlenkettenProgressbar.Value = 1;
                    PerlenkettenLabel.Content = "100%";
                }
                if (MarzipanProgressbar.Value == 0) {
                    MarzipanProgressbar.Value = 1;
                    MarzipanLabel.Content = "100%";
                }
                if (RosenwasserProgressbar.Value == 0) {
                    RosenwasserProgressbar.Value = 1;
                    RosenwasserLabel.Content = "100%";
                }
            }
            //Nomaden
            if (Nomaden1404 == 0 && Gesandte1404 == 0) {
                // Dates, milk and carpets depend on Nomaden and Gesandte, so either tier keeps
                // these rows active.
                DattelnProgressbar.Value = 0;
                DattelLabel.Content = "0%";
                MilchProgressbar.Value = 0;
                MilchLabel.Content = "0%";
                TeppichProgressbar.Value = 0;
                TeppichLabel.Content = "0%";
            }
            else {
                if (DattelnProgressbar.Value == 0) {
                    DattelnProgressbar.Value = 1;
                    DattelLabel.Content = "100%";
                }
                if (MilchProgressbar.Value == 0) {
                    MilchProgressbar.Value = 1;
                    MilchLabel.Content = "100%";
                }
                if (TeppichProgressbar.Value == 0) {
                    TeppichProgressbar.Value = 1;
                    TeppichLabel.Content = "100%";
                }
            }
        }
        //Warenketten
        void FischCheck_Click(object sender, RoutedEventArgs e) {
            // The chain handlers read the demand fields left by the last CalculateAnno1404 run, so
            // changing an input or item selection does not alter their output until that
            // calculation runs again. Each sets FontSize first because AusgabeWarenkette keeps the
            // size the previous handler set, and some chains use a smaller one. For example 1.2 t
            // of fish shows 2 Fischereien.
            AusgabeWarenkette.FontSize = 16;
            AusgabeWarenkette.Text = Math.Ceiling(Fisch1404).ToString() + "x Fischereien";
        }
        void GewuerzeCheck_Click(object sender, RoutedEventArgs e) {
            AusgabeWarenkette.FontSize = 16;
            AusgabeWarenkette.Text = Math.Ceiling(Gewuerze1404).ToString() + "x Gewürzfarmen";
        }
        void BrotCheck_Click(object sender, RoutedEventArgs e) {
            AusgabeWarenkette.FontSize = 16;
            // Bakery chain in the ratio 1 : 1 : 2: 1.3 t of bread gives 2 Backhäuser, 2 Mühlen and
            // 4 Getreidefarmen.
            AusgabeWarenkette.Text = Math.Ceiling(Brot1404).ToString() + string.Format("x Backhäuser + {0}x Mühlen  + {1}x Getreidefarmen ",Math.Ceiling(Brot1404)*1,Math.Ceiling(Brot1404)*2);
        }
        void FleischCheck_Click(object sender, RoutedEventArgs e) {
            AusgabeWarenkette.FontSize = 16;
            // The first count rounds up twice the demand, while the others multiply the rounded-up
            // demand. So 1.3 t of meat gives Ceiling(2.6) = 3 Schlachtereien but Ceiling(1.3) × 4
            // = 8 Rinderfarmen, plus 2 each of Salinen, Salzminen and Köhlerhütten.
            AusgabeWarenkette.Text = Math.Ceiling(Fleisch1404*2).ToString() + string.Format("x Schlachtereien + {0}x Rinderfarmen  + {1}x Salinen + {2}x Salzminen + {3}x Köhlerhütten ", Math.Ceiling(Fleisch1404) * 4, Math.Ceiling(Fleisch1404) * 1, Math.Ceiling(Fleisch1404) * 1, Math.Ceiling(Fleisch1404) * 1);
        }
        void BierCheck_Click(object sender, RoutedEventArgs e) {
            AusgabeWarenkette.FontSize = 16;
            AusgabeWarenkette.Text = Math.Ceiling(Bier1404).ToString() + string.Format("x Bierbraucher + {0}x Getreidefarmen  + {1}x Klostergärten", Math.Ceiling(Bier1404) * 1, Math.Ceiling(Bier1404) * 1);
        }
        void MostCheck_Click(object sender, RoutedEventArgs e) {
            AusgabeWarenkette.FontSize = 16;
            AusgabeWarenkette.Text = Math.Ceiling(Most1404).ToString() + "x Mosthöfe " ;
        }
        void WeinCheck_Click(object sender, RoutedEventArgs e) {
            AusgabeWarenkette.FontSize = 14;
            // Same split as meat: 0.4 t of wine gives Ceiling(0.8) = 1 Kelterhaus, while every
            // other count starts from Ceiling(0.4) = 1, giving for example 6 Weingute and 2
            // Fassküfereien. This longer text is written at font size 14.
            AusgabeWarenkette.Text = Math.Ceiling(Wein1404*2).ToString() + string.Format("x Kelterhäuser + {0}x Weingute  + {1}x Fassküfereien + {2}x Holzfäller + {3}x Köhlerhütten + {4}x Eisenschmelzen+ {5}x Eisenminen", Math.Ceiling(Wein1404) * 6, Math.Ceiling(Wein1404) * 2, Math.Ceiling(Wein1404) * 2, Math.Ceiling(Wein1404) * 1, Math.Ceiling(Wein1404) * 1, Math.Ceiling(Wein1404) * 1);
        }
        void LeinenkuttenCheck_Click(object sender, RoutedEventArgs e) {
            AusgabeWarenkette.FontSize = 16;
            AusgabeWarenkette.Text = Math.Ceiling(Leinenkutten1404*1).ToString() + string.Format("x Webstühle + {0}x Hanfplantagen", Math.Ceiling(Leinenkutten1404) * 2);
        }
        void LederwaemserCheck_Click(object sender, RoutedEventArgs e) {
            AusgabeWarenkette.FontSize = 16;
            // Here every count comes from Ceiling(Lederwaemser1404), doubled for Gerbereien and
            // quadrupled for pig farms, so 0.7 t gives 2 Gerbereien and 4 Schweinezuchten.
            AusgabeWarenkette.Text = string.Format("{0}x Gerbereien + {1}x Schweinezuchten + {2}x Köhlerhütten + {3}x Salzminen+ {4}x Salinen", Math.Ceiling(Lederwaemser1404) * 2, Math.Ceiling(Lederwaemser1404) * 4, Math.Ceiling(Lederwaemser1404) * 1, Math.Ceiling(Lederwaemser1404) * 1, Math.Ceiling(Lederwaemser1404) * 1);
        }
        void PelzmaentelCheck_Click(object sender, RoutedEventArgs e) {
            AusgabeWarenkette.FontSize = 16;
            // 0.5 t of fur coats gives Ceiling(1.5) = 2 Kürschnereien and Ceiling(0.5) × 3 = 3
            // Pelztierjagthütten, plus one each of the salt and charcoal buildings.
            AusgabeWarenkette.Text = Math.Ceiling(Pelzmaentel1404*3).ToString() + string.Format("x Kürschnereien + {0}x Pelztierjagthütten  + {1}x Salinen + {2}x Salzminen + {3}x Köhlerhütten", Math.Ceiling(Pelzmaentel1404) * 3, Math.Ceiling(Pelzmaentel1404) * 1, Math.Ceiling(Pelzmaentel1404) * 1, Math.Ceiling(Pelzmaentel1404) * 1);
        }
        void BrokatgewaenderCheck_Click(object sender, RoutedEventArgs e) {
            AusgabeWarenkette.FontSize = 13;
            // Longest chain, written at font size 13. Every count is a multiple of
            // Ceiling(Brokatgewaender1404), so 0.2 t gives 1 Seidenweberei, 6 Lichtziehereien, 12
            // Imkereien, 6 Hanfplantagen, 3 Kupferschmelzen, 3 Kupferminen and 2 Köhlerhütten.
            AusgabeWarenkette.Text = Math.Ceiling(Brokatgewaender1404*1).ToString() + string.Format("x Seidenwebereien + {0}x Lichtziehereien  + {1}x Imkereien + {2}x Hanfplantagen + {3}x Kupferschmelzen + {4}x Kupferminen + {5}x Köhlerhütten", Math.Ceiling(Brokatgewaender1404) * 6, Math.Ceiling(Brokatgewaender1404) * 12, Math.Ceiling(Brokatgewaender1404) * 6, Math.Ceiling(Brokatgewaender1404) * 3, Math.Ceiling(Brokatgewaender1404) * 3, Math.Ceiling(Brokatgewaender1404) * 2);
        }
        void KerzenleuchterCheck_Click(object sender, RoutedEventArgs e) {
            AusgabeWarenkette.FontSize = 16;
            // 0.3 t of candlesticks gives Ceiling(1.2) = 2 Feinschmieden and Ceiling(0.3) × 2 = 2
            // Seidenplantagen, plus one each of the gold and charcoal buildings.
            AusgabeWarenkette.Text = Math.Ceiling(Kerzenleuchter1404*4).ToString() + string.Format("x Feinschmieden + {0}x Seidenplantagen  + {1}x Goldschmelzen + {2}x Goldminen + {3}x Köhlerhütten", Math.Ceiling(Kerzenleuchter1404) * 2, Math.Ceiling(Kerzenleuchter1404) * 1, Math.Ceiling(Kerzenleuchter1404) * 1, Math.Ceiling(Kerzenleuchter1404) * 1);
        }
        void BrillenCheck_Click(object sender, RoutedEventArgs e) {
            AusgabeWarenkette.FontSize = 16;
            // 0.6 t of glasses gives Ceiling(2.4) = 3 Brillenmachereien. The rest start from
            // Ceiling(0.6) = 1: 3 Quarzbrüche, 3 Kupferschmelzen, 3 Kupferminen and 2
            // Köhlerhütten.
            AusgabeWarenkette.Text = Math.Ceiling(Brillen1404*4).ToString() + string.Format("x Brillenmachereien + {0}x Quarzbrüche  + {1}x Kupferschmelzen + {2}x Kupferminen + {3}x Köhlerhütten", Math.Ceiling(Brillen1404) * 3, Math.Ceiling(Brillen1404) * 3, Math.Ceiling(Brillen1404) * 3, Math.Ceiling(Brillen1404) * 2);
        }
        void DattelCheck_Click(object sender, RoutedEventArgs e) {
            AusgabeWarenkette.FontSize = 16;
            AusgabeWarenkette.Text = Math.Ceiling(Datteln1404*1).ToString() + string.Format("x Dattelplantagen", Math.Ceiling(Datteln1404) * 2);
        }
        void MilchCheck_Click(object sender, RoutedEventArgs e) {
            AusgabeWarenkette.FontSize = 16;
            AusgabeWarenkette.Text = Math.Ceiling(Milch1404*1).ToString() + string.Format("x Ziegenfarmen");
        }
        void TeppichCheck_Click(object sender, RoutedEventArgs e) {
            AusgabeWarenkette.FontSize = 16;
            // One Seidenplantage and one Indigoplantage per Teppichknüpferei, so 1.4 t gives 2 of
            // each building.
            AusgabeWarenkette.Text = Math.Ceiling(Teppiche1404).ToString() + string.Format("x Teppichknüpfereien + {0}x Seidenplantagen  + {1}x Indigoplantagen", Math.Ceiling(Teppiche1404) * 1, Math.Ceiling(Teppiche1404) * 1);
        }
        void KaffeeCheck_Click(object sender, RoutedEventArgs e) {
            AusgabeWarenkette.FontSize = 16;
            // Two Kaffeeplantagen per Rösterei: 1.5 t gives 2 Röstereien and 4 plantations.
            AusgabeWarenkette.Text = Math.Ceiling(Kaffee1404).ToString() + string.Format("x Röstereien + {0}x Kaffeeplantagen ", Math.Ceiling(Kaffee1404) * 2);
        }
        void PerlenkettenCheck_Click(object sender, RoutedEventArgs e) {
            AusgabeWarenkette.FontSize = 16;
            // One Perlentaucher per Perlenknüpfer.
            AusgabeWarenkette.Text = Math.Ceiling(Perlenketten1404).ToString() + string.Format("x Perlenknüpfer + {0}x Perlentaucher", Math.Ceiling(Perlenketten1404) * 1);
        }
        void RosenwasserCheck_Click(object sender, RoutedEventArgs e) {
            AusgabeWarenkette.FontSize = 16;
            // Three Rosenplantagen per Duftmischer, so 0.5 t gives 1 Duftmischer and 3
            // plantations.
            AusgabeWarenkette.Text = Math.Ceiling(Rosenwasser1404).ToString() + string.Format("x Duftmischer + {0}x Rosenplantagen", Math.Ceiling(Rosenwasser1404) * 3);
        }
        void MarzipanCheck_Click(object sender, RoutedEventArgs e) {
            AusgabeWarenkette.FontSize = 16;
            // Each Zuckerbäckerei needs 2 Mandelfarmen, 1 Zuckermühle and 2 Zuckerrohrplantagen.
            // Because of Ceiling, even 0.1 t gives one full set.
            AusgabeWarenkette.Text = Math.Ceiling(Marzipan1404).ToString() + string.Format("x Zuckerbäckereien + {0}x Mandelfarmen  + {1}x Zuckermühlen  + {2}x Zuckerrohrplantagen", Math.Ceiling(Marzipan1404) * 2, Math.Ceiling(Marzipan1404) * 1, Math.Ceiling(Marzipan1404) * 2);
        }
        void BuecherCheck_Click(object sender, RoutedEventArgs e) {
            AusgabeWarenkette.FontSize = 16;
            // Printing counts use Ceiling of twice the demand, while the raw-material counts
            // multiply Ceiling(demand). So 0.8 t gives 2 Druckereien, 4 Indigoplantagen, 1
            // Papiermühle and 2 Holzfäller.
            AusgabeWarenkette.Text = Math.Ceiling(Buecher1404 * 2).ToString() + string.Format("x Druckereien + {0}x Indigoplantagen  + {1}x Papiermühlen  + {2}x Holzfäller", Math.Ceiling(Buecher1404) * 4, Math.Ceiling(Buecher1404) * 1, Math.Ceiling(Buecher1404) * 2);
        }
    }
}
