/*
 * Shows a flow of service and screen symbols joined by links, and reflects a running simulation on
 * them. The constructor builds all symbols through InitializeComponent, and Init must be called
 * next: it gives the controller to each symbol and subscribes to three controller events.
 * Current-screen events move one translucent red outline onto the named symbol and, while the
 * simulation runs, record visited symbols and fill the earlier ones. Scope events keep a list of
 * highlighted names in step with the controller. A stop event unfills everything and removes the
 * outline.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ILOG.Diagrammer;
using ILOG.Diagrammer.Graphic;
using System.Drawing.Drawing2D;
using System.Collections.Generic;
using SimulationEngine;

namespace CustomSymbols {
    /// <summary>
    /// Summary description for Diagram.
    /// </summary>
    public class Diagram1 : Group {
        /// <summary>
        /// Follows the last simulation-state event and stays true until the first one arrives.
        /// </summary>
        public bool EnableSelection { get { return _enableSelection; } }

        /// <summary>
        /// The single outline shape; RemoveSelection takes it out of Objects but keeps this
        /// reference.
        /// </summary>
        private Rect currentScreenSelection = null;
        private bool _enableSelection = true;
        private WebService Service1;
        private WebService Service2;
        private UserInterface Screen2;
        private WebService Service3;
        private UserInterface Screen3;
        private ILOG.Diagrammer.Graphic.Link link4;
        private UserInterface Screen1;
        private WebService Service4;
        private ILOG.Diagrammer.Graphic.Link link2;
        private ILOG.Diagrammer.Graphic.Link link5;
        private WebService Service5;
        private UserInterface Screen5;
        private UserInterface Screen4;
        private WebService Service6;
        private UserInterface Screen6;
        private ILOG.Diagrammer.Graphic.Link link6;
        private ILOG.Diagrammer.Graphic.Link link7;
        private ILOG.Diagrammer.Graphic.Link link8;
        private ILOG.Diagrammer.Graphic.Link link9;
        private ILOG.Diagrammer.Graphic.Link link10;
        private ILOG.Diagrammer.Graphic.Link link1;
        private ILOG.Diagrammer.Graphic.Link link3;
        private ILOG.Diagrammer.Graphic.Link link12;
        private ILOG.Diagrammer.Graphic.Link link13;
        private ILOG.Diagrammer.Graphic.Link link14;
        private ILOG.Diagrammer.Graphic.Link link11;
        private ILOG.Diagrammer.Graphic.Link link15;
        /// <summary>
        /// Visited symbols in first-visit order, each at most once. A name that matches no symbol
        /// adds null once, which the filling loops skip because the type checks fail.
        /// </summary>
        private System.Collections.ArrayList PassedSymbols = new System.Collections.ArrayList();
        /// <summary>
        /// Holds names rather than symbols, compared case-sensitively, while lookups by name ignore
        /// case.
        /// </summary>
        private System.Collections.ArrayList highlightedSymbols = new System.Collections.ArrayList();
        private SimulationController _simuController = null;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Diagram1() {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Only objects already in Objects receive the controller, and links fall through both type
        /// checks. Calling this twice subscribes every handler twice.
        /// </summary>
        public void Init(SimulationController simuController) {
            _simuController = simuController;

            foreach (GraphicObject service in this.Objects) {
                if (service is UserInterface) {
                    ((UserInterface)service).SetSimuController(_simuController);
                } else if (service is WebService) {
                    ((WebService)service).SetSimuController(_simuController);
                }
            }
            _simuController.CurrentScreenChanged += new SimulationController.CurrentScreenChangedHandler(SimuController_CurrentScreenChanged);
            _simuController.ScreenScopeChanged += new SimulationController.ScreenScopeChangedHandler(SimuController_ScreenScopeChanged);
            _simuController.SimulationStateChanged += new SimulationController.SimulationStateChangedHandler(SimuController_SimulationStateChanged);
        }

        /// <summary>
        /// While stopped, fills are undone and the visited list is emptied, so the next run starts
        /// from nothing.
        /// </summary>
        private void SimuController_SimulationStateChanged(object sender, bool started) {
            _enableSelection = started;
            if (!started) {
                RevertFilling();
                RemoveSelection();
            }
        }

        /// <summary>
        /// Example: highlighted {A,B} and screens {B,C}: C is added and highlighted, A is
        /// unhighlighted and removed, leaving {B,C}.
        /// </summary>
        private void SimuController_ScreenScopeChanged(object sender, ArrayList screens) {
            foreach (string screen in screens) {
                if (!highlightedSymbols.Contains(screen)) {
                    highlightedSymbols.Add(screen);

                    // A name with no matching symbol is still tracked, but nothing is highlighted.
                    ILOG.Diagrammer.Graphic.UserSymbol  symbol = GetSymbolByName(screen);
                    if (symbol is UserInterface) {
                        ((UserInterface)symbol).Highlight();
                    } else if (symbol is WebService) {
                        ((WebService)symbol).Highlight();
                    }
                }
            }

            // Removals are collected first because removing from highlightedSymbols while
            // enumerating it would make the enumerator throw.
            ArrayList removedScreens = new ArrayList();
            foreach (string screen in highlightedSymbols) {
                if (!screens.Contains(screen)) {
                    removedScreens.Add(screen);
                }
            }

            foreach (string removedScreen in removedScreens) {
                highlightedSymbols.Remove(removedScreen);

                ILOG.Diagrammer.Graphic.UserSymbol symbol = GetSymbolByName(removedScreen);
                if (symbol is UserInterface) {
                    ((UserInterface)symbol).Unhighlight();
                } else if (symbol is WebService) {
                    ((WebService)symbol).Unhighlight();
                }
            }
        }

        /// <summary>
        /// Matches case-insensitively by lowering both names. It scans every object without
        /// stopping, so the last match wins, and it returns null if nothing matches.
        /// </summary>
        private ILOG.Diagrammer.Graphic.UserSymbol GetSymbolByName(string symbolName) {
            ILOG.Diagrammer.Graphic.UserSymbol ret = null;
            foreach (GraphicObject item in this.Objects) {                
                if (item is ILOG.Diagrammer.Graphic.UserSymbol) {
                    ILOG.Diagrammer.Graphic.UserSymbol symbol = (ILOG.Diagrammer.Graphic.UserSymbol)item;
                    if (symbol.Name.ToLower().Equals(symbolName.ToLower())) {
                        ret = symbol;
                    }

                }

            }
            return ret;
        }

        private void SimuController_CurrentScreenChanged(object sender, string currentScreen) {
            // A null name would otherwise fail later at ToLower inside GetSymbolByName.
            if (currentScreen == null){throw new System.ArgumentNullException("SimuController_CurrentScreenChanged(object sender, string currentScreen)");}
            // The outline moves whether or not the simulation has started.
            AddSelection(GetSymbolByName(currentScreen));

            if (_simuController.Started) {
                // This runs before the current symbol is added, so it fills only earlier screens.
                // Example: visiting Screen1 and then Service1 fills Screen1 on the Service1 event.
                UpdateFilling();

                // A revisit keeps its original place in the list and is not added again.
                if (PassedSymbols.Contains(GetSymbolByName(currentScreen))) {
                    // A symbol was revisited
                    return;
                }

                PassedSymbols.Add(GetSymbolByName(currentScreen));
            }

        }

        private void UpdateFilling() {
            System.Collections.IEnumerator passedSymbolsEnum = PassedSymbols.GetEnumerator();
            while (passedSymbolsEnum.MoveNext()) {
                if (passedSymbolsEnum.Current is UserInterface) {
                    ((UserInterface)passedSymbolsEnum.Current).FillSymbol();
                } else if (passedSymbolsEnum.Current is WebService) {
                    ((WebService)passedSymbolsEnum.Current).FillSymbol();
                }
            }
        }

        /// <summary>
        /// Also clears PassedSymbols, so a later UpdateFilling has nothing left to fill.
        /// </summary>
        private void RevertFilling() {
            System.Collections.IEnumerator passedSymbolsEnum = PassedSymbols.GetEnumerator();
            while (passedSymbolsEnum.MoveNext()) {
                if (passedSymbolsEnum.Current is UserInterface) {
                    ((UserInterface)passedSymbolsEnum.Current).UnFillSymbol();
                } else if (passedSymbolsEnum.Current is WebService) {
                    ((WebService)passedSymbolsEnum.Current).UnFillSymbol();
                }
            }

            PassedSymbols.Clear();
        }

        private void SuccessfulButton_MouseClick(System.Object sender, ILOG.Diagrammer.ObjectMouseEventArgs e) {

        }

        /// <summary>
        /// Clears any earlier outline first, so at most one is ever shown. A null symbol only
        /// clears.
        /// </summary>
        public void AddSelection(UserSymbol symbol2select) {
            RemoveSelection();

            if (symbol2select == null){return;}

            ILOG.Diagrammer.Rectangle2D rect = symbol2select.Rectangle;
            // Grows the box 10% wider and 20% taller, offset by half the growth so it stays
            // centred. For Screen1 (196.8741 by 90.77768) the size becomes about 216.56 by 108.93,
            // shifted by about -9.84 and -9.08.
            float width = rect.Width * 1.1f;
            float widthDiff = width - rect.Width;
            float xOffset = widthDiff / 2 * -1;
            rect.Width = width;

            float height = rect.Height * 1.2f;
            float heightDiff = height - rect.Height;
            float yOffset = heightDiff / 2 * -1;
            rect.Height = height;

            rect.Offset(xOffset, yOffset);
            

            currentScreenSelection = new Rect(rect);
            currentScreenSelection.Fill = new SolidFill(System.Drawing.Color.Red);
            currentScreenSelection.Stroke = new ILOG.Diagrammer.Stroke(System.Drawing.Color.Red);
            // Half opacity plus the 4-wide stroke lets the outline show around the symbol's edge.
            currentScreenSelection.Opacity = 0.5f;
            currentScreenSelection.Stroke.Width = 4;
            currentScreenSelection.Visibility = ILOG.Diagrammer.Visibility.Visible;
            // It is added last, so it starts above everything; the z-order call below then moves
            // it just under the chosen symbol.
            Objects.Add(currentScreenSelection);
            // Bring back the background symbols
            this.SetChildZOrder(currentScreenSelection, this.GetChildZOrder(symbol2select) - 1);
        }

        /// <summary>
        /// Safe to call repeatedly; it runs on every AddSelection and on every stop.
        /// </summary>
        public void RemoveSelection() {
            if (currentScreenSelection != null) {
                Objects.Remove(currentScreenSelection);
            }

        }

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Only the designer container is disposed here; the base Group handles its own
            // objects.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.Service1 = new CustomSymbols.WebService();
            this.Service2 = new CustomSymbols.WebService();
            this.Screen2 = new CustomSymbols.UserInterface();
            this.Service3 = new CustomSymbols.WebService();
            this.Screen3 = new CustomSymbols.UserInterface();
            this.link4 = new ILOG.Diagrammer.Graphic.Link();
            this.Screen1 = new CustomSymbols.UserInterface();
            this.Service4 = new CustomSymbols.WebService();
            this.link2 = new ILOG.Diagrammer.Graphic.Link();
            this.link5 = new ILOG.Diagrammer.Graphic.Link();
            this.Service5 = new CustomSymbols.WebService();
            this.Screen5 = new CustomSymbols.UserInterface();
            this.Screen4 = new CustomSymbols.UserInterface();
            this.Service6 = new CustomSymbols.WebService();
            this.Screen6 = new CustomSymbols.UserInterface();
            this.link6 = new ILOG.Diagrammer.Graphic.Link();
            this.link7 = new ILOG.Diagrammer.Graphic.Link();
            this.link8 = new ILOG.Diagrammer.Graphic.Link();
            this.link9 = new ILOG.Diagrammer.Graphic.Link();
            this.link10 = new ILOG.Diagrammer.Graphic.Link();
            this.link1 = new ILOG.Diagrammer.Graphic.Link();
            this.link3 = new ILOG.Diagrammer.Graphic.Link();
            this.link12 = new ILOG.Diagrammer.Graphic.Link();
            this.link13 = new ILOG.Diagrammer.Graphic.Link();
            this.link14 = new ILOG.Diagrammer.Graphic.Link();
            this.link11 = new ILOG.Diagrammer.Graphic.Link();
            this.link15 = new ILOG.Diagrammer.Graphic.Link();
            ILOG.Diagrammer.BoundsAnchor boundsAnchor2 = new ILOG.Diagrammer.BoundsAnchor();
            ILOG.Diagrammer.BoundsAnchor boundsAnchor4 = new ILOG.Diagrammer.BoundsAnchor();
            ILOG.Diagrammer.BoundsAnchor boundsAnchor30 = new ILOG.Diagrammer.BoundsAnchor();
            ILOG.Diagrammer.BoundsAnchor boundsAnchor34 = new ILOG.Diagrammer.BoundsAnchor();
            ILOG.Diagrammer.BoundsAnchor boundsAnchor1 = new ILOG.Diagrammer.BoundsAnchor();
            ILOG.Diagrammer.BoundsAnchor boundsAnchor22 = new ILOG.Diagrammer.BoundsAnchor();
            ILOG.Diagrammer.BoundsAnchor boundsAnchor23 = new ILOG.Diagrammer.BoundsAnchor();
            ILOG.Diagrammer.BoundsAnchor boundsAnchor35 = new ILOG.Diagrammer.BoundsAnchor();
            ILOG.Diagrammer.BoundsAnchor boundsAnchor5 = new ILOG.Diagrammer.BoundsAnchor();
            ILOG.Diagrammer.BoundsAnchor boundsAnchor6 = new ILOG.Diagrammer.BoundsAnchor();
            ILOG.Diagrammer.BoundsAnchor boundsAnchor31 = new ILOG.Diagrammer.BoundsAnchor();
            ILOG.Diagrammer.BoundsAnchor boundsAnchor36 = new ILOG.Diagrammer.BoundsAnchor();
            ILOG.Diagrammer.BoundsAnchor boundsAnchor7 = new ILOG.Diagrammer.BoundsAnchor();
            ILOG.Diagrammer.BoundsAnchor boundsAnchor8 = new ILOG.Diagrammer.BoundsAnchor();
            ILOG.Diagrammer.BoundsAnchor boundsAnchor3 = new ILOG.Diagrammer.BoundsAnchor();
            ILOG.Diagrammer.BoundsAnchor boundsAnchor37 = new ILOG.Diagrammer.BoundsAnchor();
            ILOG.Diagrammer.BoundsAnchor boundsAnchor9 = new ILOG.Diagrammer.BoundsAnchor();
            ILOG.Diagrammer.BoundsAnchor boundsAnchor10 = new ILOG.Diagrammer.BoundsAnchor();
            ILOG.Diagrammer.BoundsAnchor boundsAnchor27 = new ILOG.Diagrammer.BoundsAnchor();
            ILOG.Diagrammer.BoundsAnchor boundsAnchor33 = new ILOG.Diagrammer.BoundsAnchor();
            ILOG.Diagrammer.BoundsAnchor boundsAnchor21 = new ILOG.Diagrammer.BoundsAnchor();
            ILOG.Diagrammer.BoundsAnchor boundsAnchor24 = new ILOG.Diagrammer.BoundsAnchor();
            ILOG.Diagrammer.BoundsAnchor boundsAnchor25 = new ILOG.Diagrammer.BoundsAnchor();
            ILOG.Diagrammer.BoundsAnchor boundsAnchor26 = new ILOG.Diagrammer.BoundsAnchor();
            ILOG.Diagrammer.BoundsAnchor boundsAnchor11 = new ILOG.Diagrammer.BoundsAnchor();
            ILOG.Diagrammer.BoundsAnchor boundsAnchor12 = new ILOG.Diagrammer.BoundsAnchor();
            ILOG.Diagrammer.BoundsAnchor boundsAnchor13 = new ILOG.Diagrammer.BoundsAnchor();
            ILOG.Diagrammer.BoundsAnchor boundsAnchor15 = new ILOG.Diagrammer.BoundsAnchor();
            ILOG.Diagrammer.BoundsAnchor boundsAnchor38 = new ILOG.Diagrammer.BoundsAnchor();
            ILOG.Diagrammer.BoundsAnchor boundsAnchor39 = new ILOG.Diagrammer.BoundsAnchor();
            ILOG.Diagrammer.BoundsAnchor boundsAnchor14 = new ILOG.Diagrammer.BoundsAnchor();
            ILOG.Diagrammer.BoundsAnchor boundsAnchor19 = new ILOG.Diagrammer.BoundsAnchor();
            ILOG.Diagrammer.BoundsAnchor boundsAnchor41 = new ILOG.Diagrammer.BoundsAnchor();
            ILOG.Diagrammer.BoundsAnchor boundsAnchor43 = new ILOG.Diagrammer.BoundsAnchor();
            ILOG.Diagrammer.BoundsAnchor boundsAnchor16 = new ILOG.Diagrammer.BoundsAnchor();
            ILOG.Diagrammer.BoundsAnchor boundsAnchor17 = new ILOG.Diagrammer.BoundsAnchor();
            ILOG.Diagrammer.BoundsAnchor boundsAnchor32 = new ILOG.Diagrammer.BoundsAnchor();
            ILOG.Diagrammer.BoundsAnchor boundsAnchor40 = new ILOG.Diagrammer.BoundsAnchor();
            ILOG.Diagrammer.BoundsAnchor boundsAnchor18 = new ILOG.Diagrammer.BoundsAnchor();
            ILOG.Diagrammer.BoundsAnchor boundsAnchor20 = new ILOG.Diagrammer.BoundsAnchor();
            ILOG.Diagrammer.BoundsAnchor boundsAnchor28 = new ILOG.Diagrammer.BoundsAnchor();
            ILOG.Diagrammer.BoundsAnchor boundsAnchor29 = new ILOG.Diagrammer.BoundsAnchor();
            ILOG.Diagrammer.BoundsAnchor boundsAnchor42 = new ILOG.Diagrammer.BoundsAnchor();
            ILOG.Diagrammer.BoundsAnchor boundsAnchor44 = new ILOG.Diagrammer.BoundsAnchor();
            ILOG.Diagrammer.Filter filter1 = new ILOG.Diagrammer.Filter();
            ILOG.Diagrammer.Filters.FeGaussianBlur feGaussianBlur1 = new ILOG.Diagrammer.Filters.FeGaussianBlur();
            ILOG.Diagrammer.Filters.FeSourceAlpha feSourceAlpha1 = new ILOG.Diagrammer.Filters.FeSourceAlpha();
            ILOG.Diagrammer.Filters.FeOffset feOffset1 = new ILOG.Diagrammer.Filters.FeOffset();
            ILOG.Diagrammer.Filters.FeMerge feMerge3 = new ILOG.Diagrammer.Filters.FeMerge();
            ILOG.Diagrammer.Filters.FeSourceGraphic feSourceGraphic1 = new ILOG.Diagrammer.Filters.FeSourceGraphic();
            ILOG.Diagrammer.TextAppearance textAppearance2 = new ILOG.Diagrammer.TextAppearance();
            ILOG.Diagrammer.Filter filter2 = new ILOG.Diagrammer.Filter();
            ILOG.Diagrammer.Filters.FeGaussianBlur feGaussianBlur2 = new ILOG.Diagrammer.Filters.FeGaussianBlur();
            ILOG.Diagrammer.Filters.FeSourceAlpha feSourceAlpha2 = new ILOG.Diagrammer.Filters.FeSourceAlpha();
            ILOG.Diagrammer.Filters.FeOffset feOffset2 = new ILOG.Diagrammer.Filters.FeOffset();
            ILOG.Diagrammer.Filters.FeMerge feMerge4 = new ILOG.Diagrammer.Filters.FeMerge();
            ILOG.Diagrammer.Filters.FeSourceGraphic feSourceGraphic2 = new ILOG.Diagrammer.Filters.FeSourceGraphic();
            ILOG.Diagrammer.TextAppearance textAppearance3 = new ILOG.Diagrammer.TextAppearance();
            ILOG.Diagrammer.Filter filter3 = new ILOG.Diagrammer.Filter();
            ILOG.Diagrammer.Filters.FeGaussianBlur feGaussianBlur3 = new ILOG.Diagrammer.Filters.FeGaussianBlur();
            ILOG.Diagrammer.Filters.FeSourceAlpha feSourceAlpha3 = new ILOG.Diagrammer.Filters.FeSourceAlpha();
            ILOG.Diagrammer.Filters.FeOffset feOffset3 = new ILOG.Diagrammer.Filters.FeOffset();
            ILOG.Diagrammer.Filters.FeMerge feMerge5 = new ILOG.Diagrammer.Filters.FeMerge();
            ILOG.Diagrammer.Filters.FeSourceGraphic feSourceGraphic3 = new ILOG.Diagrammer.Filters.FeSourceGraphic();
            ILOG.Diagrammer.TextAppearance textAppearance4 = new ILOG.Diagrammer.TextAppearance();
            ILOG.Diagrammer.Filter filter4 = new ILOG.Diagrammer.Filter();
            ILOG.Diagrammer.Filters.FeGaussianBlur feGaussianBlur4 = new ILOG.Diagrammer.Filters.FeGaussianBlur();
            ILOG.Diagrammer.Filters.FeSourceAlpha feSourceAlpha4 = new ILOG.Diagrammer.Filters.FeSourceAlpha();
            ILOG.Diagrammer.Filters.FeOffset feOffset4 = new ILOG.Diagrammer.Filters.FeOffset();
            ILOG.Diagrammer.Filters.FeMerge feMerge6 = new ILOG.Diagrammer.Filters.FeMerge();
            ILOG.Diagrammer.Filters.FeSourceGraphic feSourceGraphic4 = new ILOG.Diagrammer.Filters.FeSourceGraphic();
            ILOG.Diagrammer.TextAppearance textAppearance5 = new ILOG.Diagrammer.TextAppearance();
            ILOG.Diagrammer.Filter filter5 = new ILOG.Diagrammer.Filter();
            ILOG.Diagrammer.Filters.FeGaussianBlur feGaussianBlur5 = new ILOG.Diagrammer.Filters.FeGaussianBlur();
            ILOG.Diagrammer.Filters.FeSourceAlpha feSourceAlpha5 = new ILOG.Diagrammer.Filters.FeSourceAlpha();
            ILOG.Diagrammer.Filters.FeOffset feOffset5 = new ILOG.Diagrammer.Filters.FeOffset();
            ILOG.Diagrammer.Filters.FeMerge feMerge7 = new ILOG.Diagrammer.Filters.FeMerge();
            ILOG.Diagrammer.Filters.FeSourceGraphic feSourceGraphic5 = new ILOG.Diagrammer.Filters.FeSourceGraphic();
            ILOG.Diagrammer.TextAppearance textAppearance6 = new ILOG.Diagrammer.TextAppearance();
            ILOG.Diagrammer.Filter filter6 = new ILOG.Diagrammer.Filter();
            ILOG.Diagrammer.Filters.FeGaussianBlur feGaussianBlur6 = new ILOG.Diagrammer.Filters.FeGaussianBlur();
            ILOG.Diagrammer.Filters.FeSourceAlpha feSourceAlpha6 = new ILOG.Diagrammer.Filters.FeSourceAlpha();
            ILOG.Diagrammer.Filters.FeOffset feOffset6 = new ILOG.Diagrammer.Filters.FeOffset();
            ILOG.Diagrammer.Filters.FeMerge feMerge8 = new ILOG.Diagrammer.Filters.FeMerge();
            ILOG.Diagrammer.Filters.FeSourceGraphic feSourceGraphic6 = new ILOG.Diagrammer.Filters.FeSourceGraphic();
            ILOG.Diagrammer.TextAppearance textAppearance7 = new ILOG.Diagrammer.TextAppearance();
            ILOG.Diagrammer.Filter filter7 = new ILOG.Diagrammer.Filter();
            ILOG.Diagrammer.Filters.FeGaussianBlur feGaussianBlur7 = new ILOG.Diagrammer.Filters.FeGaussianBlur();
            ILOG.Diagrammer.Filters.FeSourceAlpha feSourceAlpha7 = new ILOG.Diagrammer.Filters.FeSourceAlpha();
            ILOG.Diagrammer.Filters.FeOffset feOffset7 = new ILOG.Diagrammer.Filters.FeOffset();
            ILOG.Diagrammer.Filters.FeMerge feMerge9 = new ILOG.Diagrammer.Filters.FeMerge();
            ILOG.Diagrammer.Filters.FeSourceGraphic feSourceGraphic7 = new ILOG.Diagrammer.Filters.FeSourceGraphic();
            ILOG.Diagrammer.TextAppearance textAppearance8 = new ILOG.Diagrammer.TextAppearance();
            ILOG.Diagrammer.Filter filter8 = new ILOG.Diagrammer.Filter();
            ILOG.Diagrammer.Filters.FeGaussianBlur feGaussianBlur8 = new ILOG.Diagrammer.Filters.FeGaussianBlur();
            ILOG.Diagrammer.Filters.FeSourceAlpha feSourceAlpha8 = new ILOG.Diagrammer.Filters.FeSourceAlpha();
            ILOG.Diagrammer.Filters.FeOffset feOffset8 = new ILOG.Diagrammer.Filters.FeOffset();
            ILOG.Diagrammer.Filters.FeMerge feMerge10 = new ILOG.Diagrammer.Filters.FeMerge();
            ILOG.Diagrammer.Filters.FeSourceGraphic feSourceGraphic8 = new ILOG.Diagrammer.Filters.FeSourceGraphic();
            ILOG.Diagrammer.TextAppearance textAppearance9 = new ILOG.Diagrammer.TextAppearance();
            ILOG.Diagrammer.Filter filter9 = new ILOG.Diagrammer.Filter();
            ILOG.Diagrammer.Filters.FeGaussianBlur feGaussianBlur9 = new ILOG.Diagrammer.Filters.FeGaussianBlur();
            ILOG.Diagrammer.Filters.FeSourceAlpha feSourceAlpha9 = new ILOG.Diagrammer.Filters.FeSourceAlpha();
            ILOG.Diagrammer.Filters.FeOffset feOffset9 = new ILOG.Diagrammer.Filters.FeOffset();
            ILOG.Diagrammer.Filters.FeMerge feMerge11 = new ILOG.Diagrammer.Filters.FeMerge();
            ILOG.Diagrammer.Filters.FeSourceGraphic feSourceGraphic9 = new ILOG.Diagrammer.Filters.FeSourceGraphic();
            ILOG.Diagrammer.TextAppearance textAppearance10 = new ILOG.Diagrammer.TextAppearance();
            ILOG.Diagrammer.Filter filter10 = new ILOG.Diagrammer.Filter();
            ILOG.Diagrammer.Filters.FeGaussianBlur feGaussianBlur10 = new ILOG.Diagrammer.Filters.FeGaussianBlur();
            ILOG.Diagrammer.Filters.FeSourceAlpha feSourceAlpha10 = new ILOG.Diagrammer.Filters.FeSourceAlpha();
            ILOG.Diagrammer.Filters.FeOffset feOffset10 = new ILOG.Diagrammer.Filters.FeOffset();
            ILOG.Diagrammer.Filters.FeMerge feMerge12 = new ILOG.Diagrammer.Filters.FeMerge();
            ILOG.Diagrammer.Filters.FeSourceGraphic feSourceGraphic10 = new ILOG.Diagrammer.Filters.FeSourceGraphic();
            ILOG.Diagrammer.TextAppearance textAppearance11 = new ILOG.Diagrammer.TextAppearance();
            ILOG.Diagrammer.Filter filter11 = new ILOG.Diagrammer.Filter();
            ILOG.Diagrammer.Filters.FeGaussianBlur feGaussianBlur11 = new ILOG.Diagrammer.Filters.FeGaussianBlur();
            ILOG.Diagrammer.Filters.FeSourceAlpha feSourceAlpha11 = new ILOG.Diagrammer.Filters.FeSourceAlpha();
            ILOG.Diagrammer.Filters.FeOffset feOffset11 = new ILOG.Diagrammer.Filters.FeOffset();
            ILOG.Diagrammer.Filters.FeMerge feMerge13 = new ILOG.Diagrammer.Filters.FeMerge();
            ILOG.Diagrammer.Filters.FeSourceGraphic feSourceGraphic11 = new ILOG.Diagrammer.Filters.FeSourceGraphic();
            ILOG.Diagrammer.TextAppearance textAppearance12 = new ILOG.Diagrammer.TextAppearance();
            ILOG.Diagrammer.Filter filter12 = new ILOG.Diagrammer.Filter();
            ILOG.Diagrammer.Filters.FeGaussianBlur feGaussianBlur12 = new ILOG.Diagrammer.Filters.FeGaussianBlur();
            ILOG.Diagrammer.Filters.FeSourceAlpha feSourceAlpha12 = new ILOG.Diagrammer.Filters.FeSourceAlpha();
            ILOG.Diagrammer.Filters.FeOffset feOffset12 = new ILOG.Diagrammer.Filters.FeOffset();
            ILOG.Diagrammer.Filters.FeMerge feMerge14 = new ILOG.Diagrammer.Filters.FeMerge();
            ILOG.Diagrammer.Filters.FeSourceGraphic feSourceGraphic12 = new ILOG.Diagrammer.Filters.FeSourceGraphic();
            ILOG.Diagrammer.TextAppearance textAppearance13 = new ILOG.Diagrammer.TextAppearance();
            ((System.ComponentModel.ISupportInitialize)(this.Service1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Service2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Screen2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Service3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Screen3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.link4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Screen1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Service4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.link2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.link5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Service5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Screen5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Screen4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Service6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Screen6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.link6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.link7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.link8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.link9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.link10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.link1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.link3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.link12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.link13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.link14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.link11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.link15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // anchors
            // 
            boundsAnchor2.Name = "boundsAnchor2";
            boundsAnchor2.Position = ILOG.Diagrammer.AnchorPosition.TopCenter;
            boundsAnchor4.Name = "boundsAnchor4";
            boundsAnchor4.Position = ILOG.Diagrammer.AnchorPosition.BottomCenter;
            boundsAnchor30.Name = "boundsAnchor30";
            boundsAnchor30.Position = ILOG.Diagrammer.AnchorPosition.MiddleRight;
            boundsAnchor34.Name = "boundsAnchor34";
            boundsAnchor34.Position = ILOG.Diagrammer.AnchorPosition.MiddleLeft;
            boundsAnchor1.Name = "boundsAnchor1";
            boundsAnchor1.Position = ILOG.Diagrammer.AnchorPosition.BottomCenter;
            boundsAnchor22.Name = "boundsAnchor22";
            boundsAnchor22.Position = ILOG.Diagrammer.AnchorPosition.TopCenter;
            boundsAnchor23.Name = "boundsAnchor23";
            boundsAnchor23.Position = ILOG.Diagrammer.AnchorPosition.MiddleRight;
            boundsAnchor35.Name = "boundsAnchor35";
            boundsAnchor35.Position = ILOG.Diagrammer.AnchorPosition.MiddleLeft;
            boundsAnchor5.Name = "boundsAnchor5";
            boundsAnchor5.Position = ILOG.Diagrammer.AnchorPosition.TopCenter;
            boundsAnchor6.Name = "boundsAnchor6";
            boundsAnchor6.Position = ILOG.Diagrammer.AnchorPosition.BottomCenter;
            boundsAnchor31.Name = "boundsAnchor31";
            boundsAnchor31.Position = ILOG.Diagrammer.AnchorPosition.MiddleRight;
            boundsAnchor36.Name = "boundsAnchor36";
            boundsAnchor36.Position = ILOG.Diagrammer.AnchorPosition.MiddleLeft;
            boundsAnchor7.Name = "boundsAnchor7";
            boundsAnchor7.Position = ILOG.Diagrammer.AnchorPosition.TopCenter;
            boundsAnchor8.Name = "boundsAnchor8";
            boundsAnchor8.Position = ILOG.Diagrammer.AnchorPosition.BottomCenter;
            boundsAnchor3.Name = "boundsAnchor3";
            boundsAnchor3.Position = ILOG.Diagrammer.AnchorPosition.MiddleRight;
            boundsAnchor37.Name = "boundsAnchor37";
            boundsAnchor37.Position = ILOG.Diagrammer.AnchorPosition.MiddleLeft;
            boundsAnchor9.Name = "boundsAnchor9";
            boundsAnchor9.Position = ILOG.Diagrammer.AnchorPosition.TopCenter;
            boundsAnchor10.Name = "boundsAnchor10";
            boundsAnchor10.Position = ILOG.Diagrammer.AnchorPosition.BottomCenter;
            boundsAnchor27.Name = "boundsAnchor27";
            boundsAnchor27.Position = ILOG.Diagrammer.AnchorPosition.MiddleRight;
            boundsAnchor33.Name = "boundsAnchor33";
            boundsAnchor33.Position = ILOG.Diagrammer.AnchorPosition.MiddleLeft;
            boundsAnchor21.Name = "boundsAnchor21";
            boundsAnchor21.Position = ILOG.Diagrammer.AnchorPosition.BottomCenter;
            boundsAnchor24.Name = "boundsAnchor24";
            boundsAnchor24.Offset = new ILOG.Diagrammer.Point2D(0.0002355442F, 0.05361922F);
            boundsAnchor24.Position = ILOG.Diagrammer.AnchorPosition.MiddleRight;
            boundsAnchor25.Name = "boundsAnchor25";
            boundsAnchor25.Position = ILOG.Diagrammer.AnchorPosition.MiddleLeft;
            boundsAnchor26.Name = "boundsAnchor26";
            boundsAnchor26.Position = ILOG.Diagrammer.AnchorPosition.MiddleRight;
            boundsAnchor11.Name = "boundsAnchor11";
            boundsAnchor11.Position = ILOG.Diagrammer.AnchorPosition.TopCenter;
            boundsAnchor12.Name = "boundsAnchor12";
            boundsAnchor12.Position = ILOG.Diagrammer.AnchorPosition.BottomCenter;
            boundsAnchor13.Name = "boundsAnchor13";
            boundsAnchor13.Position = ILOG.Diagrammer.AnchorPosition.TopCenter;
            boundsAnchor15.Name = "boundsAnchor15";
            boundsAnchor15.Position = ILOG.Diagrammer.AnchorPosition.BottomCenter;
            boundsAnchor38.Name = "boundsAnchor38";
            boundsAnchor38.Position = ILOG.Diagrammer.AnchorPosition.MiddleLeft;
            boundsAnchor39.Name = "boundsAnchor39";
            boundsAnchor39.Position = ILOG.Diagrammer.AnchorPosition.MiddleRight;
            boundsAnchor14.Name = "boundsAnchor14";
            boundsAnchor14.Position = ILOG.Diagrammer.AnchorPosition.TopCenter;
            boundsAnchor19.Name = "boundsAnchor19";
            boundsAnchor19.Position = ILOG.Diagrammer.AnchorPosition.BottomCenter;
            boundsAnchor41.Name = "boundsAnchor41";
            boundsAnchor41.Position = ILOG.Diagrammer.AnchorPosition.MiddleLeft;
            boundsAnchor43.Name = "boundsAnchor43";
            boundsAnchor43.Position = ILOG.Diagrammer.AnchorPosition.MiddleRight;
            boundsAnchor16.Name = "boundsAnchor16";
            boundsAnchor16.Position = ILOG.Diagrammer.AnchorPosition.TopCenter;
            boundsAnchor17.Name = "boundsAnchor17";
            boundsAnchor17.Position = ILOG.Diagrammer.AnchorPosition.BottomCenter;
            boundsAnchor32.Name = "boundsAnchor32";
            boundsAnchor32.Position = ILOG.Diagrammer.AnchorPosition.MiddleLeft;
            boundsAnchor40.Name = "boundsAnchor40";
            boundsAnchor40.Position = ILOG.Diagrammer.AnchorPosition.MiddleRight;
            boundsAnchor18.Name = "boundsAnchor18";
            boundsAnchor18.Position = ILOG.Diagrammer.AnchorPosition.MiddleLeft;
            boundsAnchor20.Name = "boundsAnchor20";
            boundsAnchor20.Position = ILOG.Diagrammer.AnchorPosition.MiddleRight;
            boundsAnchor28.Name = "boundsAnchor28";
            boundsAnchor28.Position = ILOG.Diagrammer.AnchorPosition.BottomCenter;
            boundsAnchor29.Name = "boundsAnchor29";
            boundsAnchor29.Position = ILOG.Diagrammer.AnchorPosition.TopCenter;
            boundsAnchor42.Name = "boundsAnchor42";
            boundsAnchor42.Position = ILOG.Diagrammer.AnchorPosition.MiddleLeft;
            boundsAnchor44.Name = "boundsAnchor44";
            boundsAnchor44.Position = ILOG.Diagrammer.AnchorPosition.MiddleLeft;
            // 
            // Service1
            // 
            this.Service1.Anchors.Add(boundsAnchor2);
            this.Service1.Anchors.Add(boundsAnchor4);
            this.Service1.Anchors.Add(boundsAnchor30);
            this.Service1.Anchors.Add(boundsAnchor34);
            feGaussianBlur1.DeviationX = 4F;
            feGaussianBlur1.DeviationY = 4F;
            feGaussianBlur1.In = feSourceAlpha1;
            feOffset1.Dx = 5F;
            feOffset1.Dy = 5F;
            feOffset1.In = feGaussianBlur1;
            feMerge3.Inputs.AddRange(new ILOG.Diagrammer.FilterEffect[] {
                        feOffset1,
                        feSourceGraphic1});
            filter1.Effects.AddRange(new ILOG.Diagrammer.FilterEffect[] {
                        feGaussianBlur1,
                        feOffset1,
                        feMerge3});
            filter1.FilterRegion = new ILOG.Diagrammer.Rectangle2D(-0.1F, -0.1F, 1.25F, 1.25F);
            this.Service1.Filter = filter1;
            this.Service1.Name = "Service1";
            this.Service1.Rectangle = new ILOG.Diagrammer.Rectangle2D(450.001F, 570.0004F, 179.3762F, 89.99951F);
            this.Service1.Text = "Login Verification";
            textAppearance2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Service1.TextAppearance = textAppearance2;
            this.Service1.WSLabel = null;
            // 
            // Service2
            // 
            this.Service2.Anchors.Add(boundsAnchor1);
            this.Service2.Anchors.Add(boundsAnchor22);
            this.Service2.Anchors.Add(boundsAnchor23);
            this.Service2.Anchors.Add(boundsAnchor35);
            feGaussianBlur2.DeviationX = 4F;
            feGaussianBlur2.DeviationY = 4F;
            feGaussianBlur2.In = feSourceAlpha2;
            feOffset2.Dx = 5F;
            feOffset2.Dy = 5F;
            feOffset2.In = feGaussianBlur2;
            feMerge4.Inputs.AddRange(new ILOG.Diagrammer.FilterEffect[] {
                        feOffset2,
                        feSourceGraphic2});
            filter2.Effects.AddRange(new ILOG.Diagrammer.FilterEffect[] {
                        feGaussianBlur2,
                        feOffset2,
                        feMerge4});
            filter2.FilterRegion = new ILOG.Diagrammer.Rectangle2D(-0.1F, -0.1F, 1.25F, 1.25F);
            this.Service2.Filter = filter2;
            this.Service2.Name = "Service2";
            this.Service2.Rectangle = new ILOG.Diagrammer.Rectangle2D(710.0005F, 570.0001F, 179.3764F, 89.99957F);
            this.Service2.Text = "Get List of Complaints";
            textAppearance3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Service2.TextAppearance = textAppearance3;
            this.Service2.WSLabel = null;
            // 
            // Screen2
            // 
            this.Screen2.Anchors.Add(boundsAnchor5);
            this.Screen2.Anchors.Add(boundsAnchor6);
            this.Screen2.Anchors.Add(boundsAnchor31);
            this.Screen2.Anchors.Add(boundsAnchor36);
            feGaussianBlur3.DeviationX = 4F;
            feGaussianBlur3.DeviationY = 4F;
            feGaussianBlur3.In = feSourceAlpha3;
            feOffset3.Dx = 5F;
            feOffset3.Dy = 5F;
            feOffset3.In = feGaussianBlur3;
            feMerge5.Inputs.AddRange(new ILOG.Diagrammer.FilterEffect[] {
                        feOffset3,
                        feSourceGraphic3});
            filter3.Effects.AddRange(new ILOG.Diagrammer.FilterEffect[] {
                        feGaussianBlur3,
                        feOffset3,
                        feMerge5});
            filter3.FilterRegion = new ILOG.Diagrammer.Rectangle2D(-0.1F, -0.1F, 1.25F, 1.25F);
            this.Screen2.Filter = filter3;
            this.Screen2.Name = "Screen2";
            this.Screen2.Rectangle = new ILOG.Diagrammer.Rectangle2D(970.0001F, 570F, 195.1873F, 89.99988F);
            this.Screen2.Text = "Complaints List View";
            textAppearance4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Screen2.TextAppearance = textAppearance4;
            // 
            // Service3
            // 
            this.Service3.Anchors.Add(boundsAnchor7);
            this.Service3.Anchors.Add(boundsAnchor8);
            this.Service3.Anchors.Add(boundsAnchor3);
            this.Service3.Anchors.Add(boundsAnchor37);
            feGaussianBlur4.DeviationX = 4F;
            feGaussianBlur4.DeviationY = 4F;
            feGaussianBlur4.In = feSourceAlpha4;
            feOffset4.Dx = 5F;
            feOffset4.Dy = 5F;
            feOffset4.In = feGaussianBlur4;
            feMerge6.Inputs.AddRange(new ILOG.Diagrammer.FilterEffect[] {
                        feOffset4,
                        feSourceGraphic4});
            filter4.Effects.AddRange(new ILOG.Diagrammer.FilterEffect[] {
                        feGaussianBlur4,
                        feOffset4,
                        feMerge6});
            filter4.FilterRegion = new ILOG.Diagrammer.Rectangle2D(-0.1F, -0.1F, 1.25F, 1.25F);
            this.Service3.Filter = filter4;
            this.Service3.Name = "Service3";
            this.Service3.Rectangle = new ILOG.Diagrammer.Rectangle2D(1260F, 569.9997F, 179.3771F, 89.99994F);
            this.Service3.Text = "Get Complaint Details";
            textAppearance5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Service3.TextAppearance = textAppearance5;
            this.Service3.WSLabel = null;
            // 
            // Screen3
            // 
            this.Screen3.Anchors.Add(boundsAnchor9);
            this.Screen3.Anchors.Add(boundsAnchor10);
            this.Screen3.Anchors.Add(boundsAnchor27);
            this.Screen3.Anchors.Add(boundsAnchor33);
            feGaussianBlur5.DeviationX = 4F;
            feGaussianBlur5.DeviationY = 4F;
            feGaussianBlur5.In = feSourceAlpha5;
            feOffset5.Dx = 5F;
            feOffset5.Dy = 5F;
            feOffset5.In = feGaussianBlur5;
            feMerge7.Inputs.AddRange(new ILOG.Diagrammer.FilterEffect[] {
                        feOffset5,
                        feSourceGraphic5});
            filter5.Effects.AddRange(new ILOG.Diagrammer.FilterEffect[] {
                        feGaussianBlur5,
                        feOffset5,
                        feMerge7});
            filter5.FilterRegion = new ILOG.Diagrammer.Rectangle2D(-0.1F, -0.1F, 1.25F, 1.25F);
            this.Screen3.Filter = filter5;
            this.Screen3.Name = "Screen3";
            this.Screen3.Rectangle = new ILOG.Diagrammer.Rectangle2D(1800F, 570F, 195.1874F, 89.99994F);
            this.Screen3.Text = "Complaint Detail View";
            textAppearance6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Screen3.TextAppearance = textAppearance6;
            // 
            // link4
            // 
            this.link4.CanMove = false;
            this.link4.CanReparent = false;
            this.link4.EndAnchor = boundsAnchor37;
            this.link4.Name = "link4";
            this.link4.ShapeType = ILOG.Diagrammer.Graphic.LinkShapeType.Straight;
            this.link4.StartAnchor = boundsAnchor31;
            this.link4.ToolTip = "Displays a straight arrow link.";
            // 
            // Screen1
            // 
            this.Screen1.Anchors.Add(boundsAnchor21);
            this.Screen1.Anchors.Add(boundsAnchor24);
            this.Screen1.Anchors.Add(boundsAnchor44);
            feGaussianBlur6.DeviationX = 4F;
            feGaussianBlur6.DeviationY = 4F;
            feGaussianBlur6.In = feSourceAlpha6;
            feOffset6.Dx = 5F;
            feOffset6.Dy = 5F;
            feOffset6.In = feGaussianBlur6;
            feMerge8.Inputs.AddRange(new ILOG.Diagrammer.FilterEffect[] {
                        feOffset6,
                        feSourceGraphic6});
            filter6.Effects.AddRange(new ILOG.Diagrammer.FilterEffect[] {
                        feGaussianBlur6,
                        feOffset6,
                        feMerge8});
            filter6.FilterRegion = new ILOG.Diagrammer.Rectangle2D(-0.1F, -0.1F, 1.25F, 1.25F);
            this.Screen1.Filter = filter6;
            this.Screen1.Name = "Screen1";
            this.Screen1.Rectangle = new ILOG.Diagrammer.Rectangle2D(440F, 400F, 196.8741F, 90.77768F);
            this.Screen1.Text = "Login View";
            textAppearance7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Screen1.TextAppearance = textAppearance7;
            // 
            // Service4
            // 
            this.Service4.Anchors.Add(boundsAnchor25);
            this.Service4.Anchors.Add(boundsAnchor26);
            this.Service4.Anchors.Add(boundsAnchor11);
            this.Service4.Anchors.Add(boundsAnchor12);
            feGaussianBlur7.DeviationX = 4F;
            feGaussianBlur7.DeviationY = 4F;
            feGaussianBlur7.In = feSourceAlpha7;
            feOffset7.Dx = 5F;
            feOffset7.Dy = 5F;
            feOffset7.In = feGaussianBlur7;
            feMerge9.Inputs.AddRange(new ILOG.Diagrammer.FilterEffect[] {
                        feOffset7,
                        feSourceGraphic7});
            filter7.Effects.AddRange(new ILOG.Diagrammer.FilterEffect[] {
                        feGaussianBlur7,
                        feOffset7,
                        feMerge9});
            filter7.FilterRegion = new ILOG.Diagrammer.Rectangle2D(-0.1F, -0.1F, 1.25F, 1.25F);
            this.Service4.Filter = filter7;
            this.Service4.Name = "Service4";
            this.Service4.Rectangle = new ILOG.Diagrammer.Rectangle2D(1530F, 569.9998F, 179.377F, 89.99988F);
            this.Service4.Text = "Get Order Details";
            textAppearance8.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Service4.TextAppearance = textAppearance8;
            this.Service4.WSLabel = null;
            // 
            // link2
            // 
            this.link2.CanMove = false;
            this.link2.CanReparent = false;
            this.link2.EndAnchor = boundsAnchor25;
            this.link2.Name = "link2";
            this.link2.ShapeType = ILOG.Diagrammer.Graphic.LinkShapeType.Orthogonal;
            this.link2.StartAnchor = boundsAnchor3;
            this.link2.ToolTip = "Displays an orthogonal arrow link.";
            // 
            // link5
            // 
            this.link5.CanMove = false;
            this.link5.CanReparent = false;
            this.link5.EndAnchor = boundsAnchor33;
            this.link5.Name = "link5";
            this.link5.ShapeType = ILOG.Diagrammer.Graphic.LinkShapeType.Orthogonal;
            this.link5.StartAnchor = boundsAnchor26;
            this.link5.ToolTip = "Displays an orthogonal arrow link.";
            // 
            // Service5
            // 
            this.Service5.Anchors.Add(boundsAnchor13);
            this.Service5.Anchors.Add(boundsAnchor15);
            this.Service5.Anchors.Add(boundsAnchor38);
            this.Service5.Anchors.Add(boundsAnchor39);
            feGaussianBlur8.DeviationX = 4F;
            feGaussianBlur8.DeviationY = 4F;
            feGaussianBlur8.In = feSourceAlpha8;
            feOffset8.Dx = 5F;
            feOffset8.Dy = 5F;
            feOffset8.In = feGaussianBlur8;
            feMerge10.Inputs.AddRange(new ILOG.Diagrammer.FilterEffect[] {
                        feOffset8,
                        feSourceGraphic8});
            filter8.Effects.AddRange(new ILOG.Diagrammer.FilterEffect[] {
                        feGaussianBlur8,
                        feOffset8,
                        feMerge10});
            filter8.FilterRegion = new ILOG.Diagrammer.Rectangle2D(-0.1F, -0.1F, 1.25F, 1.25F);
            this.Service5.Filter = filter8;
            this.Service5.Name = "Service5";
            this.Service5.Rectangle = new ILOG.Diagrammer.Rectangle2D(2070F, 390F, 179.3772F, 90.00003F);
            this.Service5.Text = "Get List of Experts";
            textAppearance9.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Service5.TextAppearance = textAppearance9;
            this.Service5.WSLabel = null;
            // 
            // Screen5
            // 
            this.Screen5.Anchors.Add(boundsAnchor14);
            this.Screen5.Anchors.Add(boundsAnchor19);
            this.Screen5.Anchors.Add(boundsAnchor41);
            this.Screen5.Anchors.Add(boundsAnchor43);
            feGaussianBlur9.DeviationX = 4F;
            feGaussianBlur9.DeviationY = 4F;
            feGaussianBlur9.In = feSourceAlpha9;
            feOffset9.Dx = 5F;
            feOffset9.Dy = 5F;
            feOffset9.In = feGaussianBlur9;
            feMerge11.Inputs.AddRange(new ILOG.Diagrammer.FilterEffect[] {
                        feOffset9,
                        feSourceGraphic9});
            filter9.Effects.AddRange(new ILOG.Diagrammer.FilterEffect[] {
                        feGaussianBlur9,
                        feOffset9,
                        feMerge11});
            filter9.FilterRegion = new ILOG.Diagrammer.Rectangle2D(-0.1F, -0.1F, 1.25F, 1.25F);
            this.Screen5.Filter = filter9;
            this.Screen5.Name = "Screen5";
            this.Screen5.Rectangle = new ILOG.Diagrammer.Rectangle2D(2190F, 740.0002F, 195.1873F, 89.99988F);
            this.Screen5.Text = "Enter Decision";
            textAppearance10.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Screen5.TextAppearance = textAppearance10;
            // 
            // Screen4
            // 
            this.Screen4.Anchors.Add(boundsAnchor16);
            this.Screen4.Anchors.Add(boundsAnchor17);
            this.Screen4.Anchors.Add(boundsAnchor32);
            this.Screen4.Anchors.Add(boundsAnchor40);
            feGaussianBlur10.DeviationX = 4F;
            feGaussianBlur10.DeviationY = 4F;
            feGaussianBlur10.In = feSourceAlpha10;
            feOffset10.Dx = 5F;
            feOffset10.Dy = 5F;
            feOffset10.In = feGaussianBlur10;
            feMerge12.Inputs.AddRange(new ILOG.Diagrammer.FilterEffect[] {
                        feOffset10,
                        feSourceGraphic10});
            filter10.Effects.AddRange(new ILOG.Diagrammer.FilterEffect[] {
                        feGaussianBlur10,
                        feOffset10,
                        feMerge12});
            filter10.FilterRegion = new ILOG.Diagrammer.Rectangle2D(-0.1F, -0.1F, 1.25F, 1.25F);
            this.Screen4.Filter = filter10;
            this.Screen4.Name = "Screen4";
            this.Screen4.Rectangle = new ILOG.Diagrammer.Rectangle2D(2330F, 390F, 195.1875F, 90F);
            this.Screen4.Text = "Select Expert View";
            textAppearance11.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Screen4.TextAppearance = textAppearance11;
            // 
            // Service6
            // 
            this.Service6.Anchors.Add(boundsAnchor18);
            this.Service6.Anchors.Add(boundsAnchor20);
            this.Service6.Anchors.Add(boundsAnchor28);
            feGaussianBlur11.DeviationX = 4F;
            feGaussianBlur11.DeviationY = 4F;
            feGaussianBlur11.In = feSourceAlpha11;
            feOffset11.Dx = 5F;
            feOffset11.Dy = 5F;
            feOffset11.In = feGaussianBlur11;
            feMerge13.Inputs.AddRange(new ILOG.Diagrammer.FilterEffect[] {
                        feOffset11,
                        feSourceGraphic11});
            filter11.Effects.AddRange(new ILOG.Diagrammer.FilterEffect[] {
                        feGaussianBlur11,
                        feOffset11,
                        feMerge13});
            filter11.FilterRegion = new ILOG.Diagrammer.Rectangle2D(-0.1F, -0.1F, 1.25F, 1.25F);
            this.Service6.Filter = filter11;
            this.Service6.Name = "Service6";
            this.Service6.Rectangle = new ILOG.Diagrammer.Rectangle2D(2600F, 569.9999F, 179.3765F, 89.99963F);
            this.Service6.Text = "Send Email Notification";
            textAppearance12.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Service6.TextAppearance = textAppearance12;
            this.Service6.WSLabel = null;
            // 
            // Screen6
            // 
            this.Screen6.Anchors.Add(boundsAnchor29);
            this.Screen6.Anchors.Add(boundsAnchor42);
            feGaussianBlur12.DeviationX = 4F;
            feGaussianBlur12.DeviationY = 4F;
            feGaussianBlur12.In = feSourceAlpha12;
            feOffset12.Dx = 5F;
            feOffset12.Dy = 5F;
            feOffset12.In = feGaussianBlur12;
            feMerge14.Inputs.AddRange(new ILOG.Diagrammer.FilterEffect[] {
                        feOffset12,
                        feSourceGraphic12});
            filter12.Effects.AddRange(new ILOG.Diagrammer.FilterEffect[] {
                        feGaussianBlur12,
                        feOffset12,
                        feMerge14});
            filter12.FilterRegion = new ILOG.Diagrammer.Rectangle2D(-0.1F, -0.1F, 1.25F, 1.25F);
            this.Screen6.Filter = filter12;
            this.Screen6.Name = "Screen6";
            this.Screen6.Rectangle = new ILOG.Diagrammer.Rectangle2D(2590F, 740F, 195.1873F, 89.99988F);
            this.Screen6.Text = "Email Sent Confirmation";
            textAppearance13.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Screen6.TextAppearance = textAppearance13;
            // 
            // link6
            // 
            this.link6.CanMove = false;
            this.link6.CanReparent = false;
            this.link6.EndAnchor = boundsAnchor38;
            this.link6.Name = "link6";
            this.link6.ShapeType = ILOG.Diagrammer.Graphic.LinkShapeType.Orthogonal;
            this.link6.StartAnchor = boundsAnchor27;
            this.link6.ToolTip = "Displays an orthogonal arrow link.";
            // 
            // link7
            // 
            this.link7.CanMove = false;
            this.link7.CanReparent = false;
            this.link7.EndAnchor = boundsAnchor41;
            this.link7.Name = "link7";
            this.link7.ShapeType = ILOG.Diagrammer.Graphic.LinkShapeType.Orthogonal;
            this.link7.StartAnchor = boundsAnchor27;
            this.link7.ToolTip = "Displays an orthogonal arrow link.";
            // 
            // link8
            // 
            this.link8.CanMove = false;
            this.link8.CanReparent = false;
            this.link8.EndAnchor = boundsAnchor32;
            this.link8.Name = "link8";
            this.link8.ShapeType = ILOG.Diagrammer.Graphic.LinkShapeType.Straight;
            this.link8.StartAnchor = boundsAnchor39;
            this.link8.ToolTip = "Displays a straight arrow link.";
            // 
            // link9
            // 
            this.link9.CanMove = false;
            this.link9.CanReparent = false;
            this.link9.EndAnchor = boundsAnchor18;
            this.link9.Name = "link9";
            this.link9.ShapeType = ILOG.Diagrammer.Graphic.LinkShapeType.Orthogonal;
            this.link9.StartAnchor = boundsAnchor40;
            this.link9.ToolTip = "Displays an orthogonal arrow link.";
            // 
            // link10
            // 
            this.link10.CanMove = false;
            this.link10.CanReparent = false;
            this.link10.EndAnchor = boundsAnchor18;
            this.link10.Name = "link10";
            this.link10.ShapeType = ILOG.Diagrammer.Graphic.LinkShapeType.Orthogonal;
            this.link10.StartAnchor = boundsAnchor43;
            this.link10.ToolTip = "Displays an orthogonal arrow link.";
            // 
            // link1
            // 
            this.link1.CanMove = false;
            this.link1.CanReparent = false;
            this.link1.EndAnchor = boundsAnchor2;
            this.link1.Name = "link1";
            this.link1.ShapeType = ILOG.Diagrammer.Graphic.LinkShapeType.Straight;
            this.link1.StartAnchor = boundsAnchor21;
            this.link1.ToolTip = "Displays a straight arrow link.";
            // 
            // link3
            // 
            this.link3.CanMove = false;
            this.link3.CanReparent = false;
            this.link3.EndAnchor = boundsAnchor35;
            this.link3.Name = "link3";
            this.link3.ShapeType = ILOG.Diagrammer.Graphic.LinkShapeType.Straight;
            this.link3.StartAnchor = boundsAnchor30;
            this.link3.ToolTip = "Displays a straight arrow link.";
            // 
            // link12
            // 
            this.link12.CanMove = false;
            this.link12.CanReparent = false;
            this.link12.EndAnchor = boundsAnchor36;
            this.link12.Name = "link12";
            this.link12.ShapeType = ILOG.Diagrammer.Graphic.LinkShapeType.Straight;
            this.link12.StartAnchor = boundsAnchor23;
            this.link12.ToolTip = "Displays a straight arrow link.";
            // 
            // link13
            // 
            this.link13.CanMove = false;
            this.link13.CanReparent = false;
            this.link13.EndAnchor = boundsAnchor44;
            this.link13.Name = "link13";
            this.link13.ShapeType = ILOG.Diagrammer.Graphic.LinkShapeType.Orthogonal;
            this.link13.StartAnchor = boundsAnchor4;
            this.link13.ToolTip = "Displays an orthogonal arrow link.";
            // 
            // link14
            // 
            this.link14.CanMove = false;
            this.link14.CanReparent = false;
            this.link14.EndAnchor = boundsAnchor10;
            this.link14.Name = "link14";
            this.link14.ShapeType = ILOG.Diagrammer.Graphic.LinkShapeType.Orthogonal;
            this.link14.StartAnchor = boundsAnchor19;
            this.link14.ToolTip = "Displays an orthogonal arrow link.";
            // 
            // link11
            // 
            this.link11.CanMove = false;
            this.link11.CanReparent = false;
            this.link11.EndAnchor = boundsAnchor29;
            this.link11.Name = "link11";
            this.link11.ShapeType = ILOG.Diagrammer.Graphic.LinkShapeType.Straight;
            this.link11.StartAnchor = boundsAnchor28;
            this.link11.ToolTip = "Displays a straight arrow link.";
            // 
            // link15
            // 
            this.link15.CanMove = false;
            this.link15.CanReparent = false;
            this.link15.EndAnchor = boundsAnchor9;
            this.link15.Name = "link15";
            this.link15.ShapeType = ILOG.Diagrammer.Graphic.LinkShapeType.Orthogonal;
            this.link15.StartAnchor = boundsAnchor16;
            this.link15.ToolTip = "Displays an orthogonal arrow link.";
            // 
            // Diagram1
            // 
            this.Objects.Add(this.Service1);
            this.Objects.Add(this.Service2);
            this.Objects.Add(this.Screen2);
            this.Objects.Add(this.Service3);
            this.Objects.Add(this.Screen3);
            this.Objects.Add(this.link4);
            this.Objects.Add(this.Screen1);
            this.Objects.Add(this.Service4);
            this.Objects.Add(this.link2);
            this.Objects.Add(this.link5);
            this.Objects.Add(this.Service5);
            this.Objects.Add(this.Screen5);
            this.Objects.Add(this.Screen4);
            this.Objects.Add(this.Service6);
            this.Objects.Add(this.Screen6);
            this.Objects.Add(this.link6);
            this.Objects.Add(this.link7);
            this.Objects.Add(this.link8);
            this.Objects.Add(this.link9);
            this.Objects.Add(this.link10);
            this.Objects.Add(this.link1);
            this.Objects.Add(this.link3);
            this.Objects.Add(this.link12);
            this.Objects.Add(this.link13);
            this.Objects.Add(this.link14);
            this.Objects.Add(this.link11);
            this.Objects.Add(this.link15);
            ((System.ComponentModel.ISupportInitialize)(this.Service1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Service2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Screen2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Service3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Screen3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.link4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Screen1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Service4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.link2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.link5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Service5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Screen5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Screen4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Service6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Screen6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.link6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.link7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.link8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.link9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.link10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.link1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.link3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.link12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.link13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.link14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.link11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.link15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
