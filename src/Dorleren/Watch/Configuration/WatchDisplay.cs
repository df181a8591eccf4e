/*
 * Renders a preview of a watch screen as a WinForms control: a model-specific background image
 * with the active data page drawn over a 70×70 grid of logical pixels magnified four times. Page
 * artwork comes from embedded bitmap resources. These are decoded once per display model,
 * recoloured for that model and cached in two dictionaries: one keyed by predefined page type, and
 * one keyed by custom field plus layout variant (1, 2 or 3 fields). SetDisplayType frees and
 * rebuilds that cache, SetDataPage chooses what to show, and OnPaint reads both. Custom pages copy
 * one band of each field's bitmap into the matching band of the screen.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Dorleren.Watch.Configuration
{
    /// <summary>
    /// The control holds GDI+ bitmaps for its whole life. They are released through disposeBitmaps,
    /// both when the model changes and when the control is disposed.
    /// </summary>
    public class WatchDisplay : Control
    {
        // Constants
        private const string ASEMBLY_NAME = "WatchConfigurator";
        /// <summary>
        /// Manifest resource names are built by appending dotted segments to this prefix, so each
        /// loader's literal file name is joined to one of the paths below.
        /// </summary>
        private const string RESOURCE_PATH = ASEMBLY_NAME + ".Dorleren.Watch.Display.Resources";
        private const string BACKGROUNDS_PATH = RESOURCE_PATH + ".Backgrounds";
        private const string DATA_PAGES_PATH = RESOURCE_PATH + ".DataPages";
        /// <summary>
        /// Ends in "._" so that the field's numeric value follows directly. For a field with value
        /// 5 in the two-field layout, the name ends "CustomFields._5.2.bmp".
        /// </summary>
        private const string CUSTOM_FIELDS_PATH = DATA_PAGES_PATH + ".CustomFields._";

        /// <summary>
        /// The screen is modelled as 70×70 logical pixels, each drawn as a PIXEL_SIZE×PIXEL_SIZE
        /// square, so 70×4 gives the 280-pixel area sizes below.
        /// </summary>
        private const int PIXELS_X  = 70;
        private const int PIXELS_Y  = 70;
        private const int PIXEL_SIZE = 4;
        
        /// <summary>
        /// Top-left corner, in control coordinates, where logical pixel (0,0) is drawn.
        /// </summary>
        private const int PIXEL_AREA_X_POS = 110;
        private const int PIXEL_AREA_Y_POS = 110;
        private const int PIXEL_AREA_X_SIZE = 280;
        private const int PIXEL_AREA_Y_SIZE = 280;

        // Enums
        public enum DisplayTypeEnum
        {
            FENIX,
            TACTIX,
            QUATIX,
            D2
        }

        // Private Members
        private DisplayTypeEnum DisplayType;
        /// <summary>
        /// Destination rectangles in control coordinates. Each is its PIXELS_ counterpart scaled by
        /// PIXEL_SIZE and offset by the pixel area position.
        /// </summary>
        private Rectangle DRAW_AREA_FULL_SCREEN;
        private Rectangle DRAW_AREA_CUSTOM_1_FIELD_1;
        private Rectangle DRAW_AREA_CUSTOM_2_FIELD_1;
        private Rectangle DRAW_AREA_CUSTOM_2_FIELD_2;
        private Rectangle DRAW_AREA_CUSTOM_3_FIELD_1;
        private Rectangle DRAW_AREA_CUSTOM_3_FIELD_2;
        private Rectangle DRAW_AREA_CUSTOM_3_FIELD_3;

        /// <summary>
        /// Source rectangles in logical pixels. Every page bitmap is laid out in full-screen
        /// coordinates, so these pick out the band of the bitmap that belongs to a slot rather than
        /// the bitmap's whole extent.
        /// </summary>
        private Rectangle PIXELS_CUSTOM_1_FIELD_1 = new Rectangle(0, 0, PIXELS_X, PIXELS_Y);

        /// <summary>
        /// The two-field layout splits the height evenly into rows 0–34 and 35–69, since 70/2 is
        /// 35.
        /// </summary>
        private Rectangle PIXELS_CUSTOM_2_FIELD_1 = new Rectangle(0, 0, PIXELS_X, PIXELS_Y/2);
        private Rectangle PIXELS_CUSTOM_2_FIELD_2 = new Rectangle(0, PIXELS_Y/2, PIXELS_X, PIXELS_Y/2);
        
        /// <summary>
        /// The three-field layout uses bands of 16, 38 and 16 rows (rows 0–15, 16–53 and 54–69),
        /// which together cover all 70 rows.
        /// </summary>
        private Rectangle PIXELS_CUSTOM_3_FIELD_1 = new Rectangle(0, 0, PIXELS_X, 16);
        private Rectangle PIXELS_CUSTOM_3_FIELD_2 = new Rectangle(0, 16, PIXELS_X, 38);
        private Rectangle PIXELS_CUSTOM_3_FIELD_3 = new Rectangle(0, 54, PIXELS_X, 16);

        private DataPage activePage;
        private Image background;

        /// <summary>
        /// Keyed by field, then by layout variant 1 to 3. An inner entry exists only when its
        /// resource was found, so stored values are never null.
        /// </summary>
        private Dictionary<DataPage.DataPageFieldEnum, Dictionary<int, Bitmap>> customFieldBitmaps = new Dictionary<DataPage.DataPageFieldEnum, Dictionary<int, Bitmap>>();
        /// <summary>
        /// Values may be null when a resource is missing; OnPaint checks for that before drawing.
        /// </summary>
        private Dictionary<DataPage.PageTypeEnum, Bitmap> preDefinedBitmaps = new Dictionary<DataPage.PageTypeEnum, Bitmap>();
        
        public WatchDisplay(DisplayTypeEnum type = DisplayTypeEnum.FENIX)
        {
            // Runs before anything is drawn. The dictionaries already exist because field
            // initializers run before the constructor body. On this first call background is still
            // null and the dictionaries are empty, so nothing is freed.
            SetDisplayType(type);
            InitializeComponent();
            
            // Lets the control's BackColor be transparent. OptimizedDoubleBuffer paints into an
            // off-screen buffer first, so the layered drawing in OnPaint reaches the screen in one
            // step.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);

            DRAW_AREA_FULL_SCREEN = new Rectangle(PIXEL_AREA_X_POS, PIXEL_AREA_Y_POS, PIXEL_AREA_X_SIZE, PIXEL_AREA_Y_SIZE);

            DRAW_AREA_CUSTOM_2_FIELD_1 = new Rectangle(PIXEL_AREA_X_POS, PIXEL_AREA_Y_POS, PIXEL_AREA_X_SIZE, PIXEL_AREA_Y_SIZE/2);
            DRAW_AREA_CUSTOM_2_FIELD_2 = new Rectangle(PIXEL_AREA_X_POS, PIXEL_AREA_Y_POS + PIXEL_AREA_Y_SIZE/2, PIXEL_AREA_X_SIZE, PIXEL_AREA_Y_SIZE/2);

            // Logical rectangle to control rectangle: multiply by PIXEL_SIZE, then add the area
            // offset. The single-field slot becomes (110, 110, 280, 280).
            DRAW_AREA_CUSTOM_1_FIELD_1 = new Rectangle(PIXELS_CUSTOM_1_FIELD_1.X*PIXEL_SIZE + PIXEL_AREA_X_POS,  PIXELS_CUSTOM_1_FIELD_1.Y*PIXEL_SIZE + PIXEL_AREA_Y_POS,  PIXELS_CUSTOM_1_FIELD_1.Width*PIXEL_SIZE, PIXELS_CUSTOM_1_FIELD_1.Height*PIXEL_SIZE);

            DRAW_AREA_CUSTOM_2_FIELD_1 = new Rectangle(PIXELS_CUSTOM_2_FIELD_1.X*PIXEL_SIZE + PIXEL_AREA_X_POS,  PIXELS_CUSTOM_2_FIELD_1.Y*PIXEL_SIZE + PIXEL_AREA_Y_POS,  PIXELS_CUSTOM_2_FIELD_1.Width*PIXEL_SIZE, PIXELS_CUSTOM_2_FIELD_1.Height*PIXEL_SIZE);
            DRAW_AREA_CUSTOM_2_FIELD_2 = new Rectangle(PIXELS_CUSTOM_2_FIELD_2.X*PIXEL_SIZE + PIXEL_AREA_X_POS,  PIXELS_CUSTOM_2_FIELD_2.Y*PIXEL_SIZE + PIXEL_AREA_Y_POS,  PIXELS_CUSTOM_2_FIELD_2.Width*PIXEL_SIZE, PIXELS_CUSTOM_2_FIELD_2.Height*PIXEL_SIZE);
            
            DRAW_AREA_CUSTOM_3_FIELD_1 = new Rectangle(PIXELS_CUSTOM_3_FIELD_1.X*PIXEL_SIZE + PIXEL_AREA_X_POS,  PIXELS_CUSTOM_3_FIELD_1.Y*PIXEL_SIZE + PIXEL_AREA_Y_POS,  PIXELS_CUSTOM_3_FIELD_1.Width*PIXEL_SIZE, PIXELS_CUSTOM_3_FIELD_1.Height*PIXEL_SIZE);
            // Example: Y = 16×4 + 110 = 174 and height = 38×4 = 152, so the middle band covers
            // control rows 174 through 325.
            DRAW_AREA_CUSTOM_3_FIELD_2 = new Rectangle(PIXELS_CUSTOM_3_FIELD_2.X*PIXEL_SIZE + PIXEL_AREA_X_POS,  PIXELS_CUSTOM_3_FIELD_2.Y*PIXEL_SIZE + PIXEL_AREA_Y_POS,  PIXELS_CUSTOM_3_FIELD_2.Width*PIXEL_SIZE, PIXELS_CUSTOM_3_FIELD_2.Height*PIXEL_SIZE);
            DRAW_AREA_CUSTOM_3_FIELD_3 = new Rectangle(PIXELS_CUSTOM_3_FIELD_3.X*PIXEL_SIZE + PIXEL_AREA_X_POS,  PIXELS_CUSTOM_3_FIELD_3.Y*PIXEL_SIZE + PIXEL_AREA_Y_POS,  PIXELS_CUSTOM_3_FIELD_3.Width*PIXEL_SIZE, PIXELS_CUSTOM_3_FIELD_3.Height*PIXEL_SIZE);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            // Call the OnPaint method of the base class.
            base.OnPaint(pe);

            Graphics g = pe.Graphics;

            // Drawn first so that page bitmaps composite over it. It is also drawn before the
            // interpolation settings below, so the background is scaled with the default
            // filtering.
            g.DrawImage(background, 0, 0, Size.Width, Size.Width);

            // Nearest-neighbour sampling with a half-pixel offset keeps each logical pixel a sharp
            // 4×4 block. Smoothing would blend the edges between neighbouring pixels.
            g.InterpolationMode = InterpolationMode.NearestNeighbor;
            g.PixelOffsetMode = PixelOffsetMode.Half;

            // With no page set, only the background is shown.
            if(activePage != null)
            {
                switch(activePage.Type)
                {
                    case DataPage.PageTypeEnum.CUSTOM_1_FIELD:
                        drawCustom1Field(g);
                        break;

                    case DataPage.PageTypeEnum.CUSTOM_2_FIELD:
                        drawCustom2Field(g);
                        break;

                    case DataPage.PageTypeEnum.CUSTOM_3_FIELD:
                        drawCustom3Field(g);
                        break;
                    
                    // Every other page type is a fixed picture drawn across the full 70×70 area.
                    // Types without an entry, or whose resource was missing, leave only the
                    // background.
                    default:
                        if(preDefinedBitmaps.ContainsKey(activePage.Type))
                        {
                            Bitmap bmp = preDefinedBitmaps[activePage.Type];

                            if(bmp != null)
                            {                
                                g.DrawImage(bmp, DRAW_AREA_CUSTOM_1_FIELD_1, PIXELS_CUSTOM_1_FIELD_1, GraphicsUnit.Pixel);
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// DisplayType must be set before the bitmaps are loaded, because transformBitmap picks its
        /// tint from it. Every page bitmap is freed and reloaded whenever the model changes.
        /// </summary>
        public void SetDisplayType(DisplayTypeEnum type)
        {
            // Order matters here: the old bitmaps must be freed before the loaders clear or
            // overwrite the fields that still reference them.
            DisplayType = type;
            disposeBitmaps();
            loadBackground();
            loadPreDefinedFieldBitmaps();
            loadCustomFieldBitmaps();
        }

        /// <summary>
        /// Only stores the page. Nothing here requests a repaint, so the new page appears on the
        /// control's next paint.
        /// </summary>
        public void SetDataPage(DataPage page)
        {
            this.activePage = page;
        }

        /// <summary>
        /// Always leaves background non-null, falling back to a blank 1×1 bitmap when the resource
        /// is missing, because OnPaint draws it without a null check. Unlike page bitmaps, the
        /// background is not recoloured.
        /// </summary>
        private void loadBackground()
        {
            Assembly asm = Assembly.GetExecutingAssembly();
            Stream stream = null;
            switch(DisplayType)
            {
                case DisplayTypeEnum.FENIX:
                    stream = asm.GetManifestResourceStream(BACKGROUNDS_PATH + ".fenix_background.png");
                    break;

                case DisplayTypeEnum.TACTIX:
                    stream = asm.GetManifestResourceStream(BACKGROUNDS_PATH + ".tactix_background.png");
                    break;

                case DisplayTypeEnum.QUATIX:
                    stream = asm.GetManifestResourceStream(BACKGROUNDS_PATH + ".quatix_background.png");
                    break;

                case DisplayTypeEnum.D2:
                    stream = asm.GetManifestResourceStream(BACKGROUNDS_PATH + ".D2_background.png");
                    break;
            }

            if(stream != null)
            {
                this.background = new Bitmap(stream);
            }
            else
            {
                this.background = new Bitmap(1,1);
            }
        }

        private void loadPreDefinedFieldBitmaps()
        {
            // Clearing first is required because Dictionary.Add throws on an existing key, and
            // this method runs again on every SetDisplayType call.
            preDefinedBitmaps.Clear();
            // Each entry goes through loadBitmap, so it is already tinted for the current
            // DisplayType, or null if the resource is absent.
            preDefinedBitmaps.Add(DataPage.PageTypeEnum.ALTIMETER,          loadBitmap(DATA_PAGES_PATH + ".altimeter.bmp"));
            preDefinedBitmaps.Add(DataPage.PageTypeEnum.BAROMETER,          loadBitmap(DATA_PAGES_PATH + ".barometer.bmp"));
            preDefinedBitmaps.Add(DataPage.PageTypeEnum.TEMP,               loadBitmap(DATA_PAGES_PATH + ".temp.bmp"));
            preDefinedBitmaps.Add(DataPage.PageTypeEnum.COMPASS,            loadBitmap(DATA_PAGES_PATH + ".compass.bmp"));
            preDefinedBitmaps.Add(DataPage.PageTypeEnum.MAP,                loadBitmap(DATA_PAGES_PATH + ".map.bmp"));
            preDefinedBitmaps.Add(DataPage.PageTypeEnum.HEART_RATE,         loadBitmap(DATA_PAGES_PATH + ".heart_rate.bmp"));
            preDefinedBitmaps.Add(DataPage.PageTypeEnum.CADENCE,            loadBitmap(DATA_PAGES_PATH + ".cadance.bmp"));
            preDefinedBitmaps.Add(DataPage.PageTypeEnum.TIME,               loadBitmap(DATA_PAGES_PATH + ".time.bmp"));
            preDefinedBitmaps.Add(DataPage.PageTypeEnum.ALT_ZONES,          loadBitmap(DATA_PAGES_PATH + ".alt_zones.bmp"));
            preDefinedBitmaps.Add(DataPage.PageTypeEnum.VIRTUAL_PARTNER,    loadBitmap(DATA_PAGES_PATH + ".virtual_partner.bmp"));
            preDefinedBitmaps.Add(DataPage.PageTypeEnum.INSTRUMENTS,        loadBitmap(DATA_PAGES_PATH + ".instruments.bmp"));
            preDefinedBitmaps.Add(DataPage.PageTypeEnum.NEAREST,            loadBitmap(DATA_PAGES_PATH + ".nearest.bmp"));
            preDefinedBitmaps.Add(DataPage.PageTypeEnum.WAYPOINT,           loadBitmap(DATA_PAGES_PATH + ".waypoint.bmp"));
            preDefinedBitmaps.Add(DataPage.PageTypeEnum.CURRENT_LAP,        loadBitmap(DATA_PAGES_PATH + ".current_lap.bmp"));
            preDefinedBitmaps.Add(DataPage.PageTypeEnum.TOTAL_LAPS,         loadBitmap(DATA_PAGES_PATH + ".total_laps.bmp"));
            preDefinedBitmaps.Add(DataPage.PageTypeEnum.CURRENT_RUN,        loadBitmap(DATA_PAGES_PATH + ".current_run.bmp"));
            preDefinedBitmaps.Add(DataPage.PageTypeEnum.TOTAL_RUNS,         loadBitmap(DATA_PAGES_PATH + ".total_runs.bmp"));
            preDefinedBitmaps.Add(DataPage.PageTypeEnum.DUAL_GRID,          loadBitmap(DATA_PAGES_PATH + ".dual_grid.bmp"));
        }

        private void loadCustomFieldBitmaps()
        {
            // Clearing is required here too, because this runs again on every SetDisplayType call.
            customFieldBitmaps.Clear();

            Bitmap bmp;
            
            // Probes three layout variants for every value of the field enum. Missing combinations
            // are skipped, so a field may have some variants and not others.
            foreach(DataPage.DataPageFieldEnum field in Enum.GetValues(typeof(DataPage.DataPageFieldEnum)))
            {
                // The resource name uses the field's numeric value, not its name.
                uint fieldValue = Convert.ToUInt32(field);

                for(int i = 1; i <= 3; ++i)
                {
                    bmp = loadBitmap(CUSTOM_FIELDS_PATH + fieldValue + "." + i + ".bmp");

                    if(bmp != null)
                    {
                        if(!customFieldBitmaps.ContainsKey(field))
                        {
                            // The inner dictionary is created lazily, so a field with no bitmaps
                            // at all gets no entry, and the draw methods' ContainsKey checks fail
                            // for it.
                            customFieldBitmaps.Add(field, new Dictionary<int, Bitmap>());
                        }
                        
                        // Each i is visited once per field, so this Add never meets a duplicate
                        // key.
                        customFieldBitmaps[field].Add(i, bmp);
                    }
                }
            }
        }

        /// <summary>
        /// Returns a recoloured copy of the named resource, or null when no resource has that name.
        /// </summary>
        private Bitmap loadBitmap(string path)
        {
            Bitmap bmp = null;
            Assembly asm = Assembly.GetExecutingAssembly();
            // A using statement accepts a null stream, so a missing resource simply skips
            // decoding.
            using(Stream stream = asm.GetManifestResourceStream(path))
            if(stream != null)
            {                
                // The tinted copy holds its own pixels, so the source and its stream are freed.
                using(Bitmap source = new Bitmap(stream))
                {
                    bmp = transformBitmap(source);
                }
            }

            return bmp;
        }

        /// <summary>
        /// Builds a new bitmap of the same size whose alpha is the source's red channel inverted. A
        /// black source pixel becomes fully opaque and a white one fully transparent; only the
        /// colour differs per model. The source is only read.
        /// </summary>
        private Bitmap transformBitmap(Bitmap b)
        {
            Color c;
            Bitmap nb = null;

            switch(DisplayType)
            {
                // Tinted models: each pixel gets red 175, green 30 and blue 30. A source red of
                // 200 gives alpha 255 − 200 = 55.
                case DisplayTypeEnum.TACTIX:
                case DisplayTypeEnum.D2:
                    nb = new Bitmap(b.Width, b.Height);

                    for(int x = 0; x < b.Width; x++)
                    {
                        for(int y = 0; y < b.Height; y++)
                        {
                            c = b.GetPixel(x,y);
                            c = Color.FromArgb(255-c.R, 175, 30, 30);
                            nb.SetPixel(x,y,c);
                        }
                    }

                    nb.MakeTransparent(Color.Black);

                    break;

                // FENIX, QUATIX and any other value draw in black, using the same alpha rule.
                case DisplayTypeEnum.FENIX:
                default:
                    nb = new Bitmap(b.Width, b.Height);

                    for(int x = 0; x < b.Width; x++)
                    {
                        for(int y = 0; y < b.Height; y++)
                        {
                            c = b.GetPixel(x,y);
                            c = Color.FromArgb(255-c.R, 0, 0, 0);
                            nb.SetPixel(x,y,c);
                        }
                    }

                    break;
            }
            
            return nb;
        }

        /// <summary>
        /// Looks up the field's variant-1 bitmap and draws its whole 70×70 area. Nothing is drawn
        /// if either lookup fails.
        /// </summary>
        private void drawCustom1Field(Graphics g)
        {
            if(this.customFieldBitmaps.ContainsKey(activePage.DataPageField1.DataPageField) &&
               this.customFieldBitmaps[activePage.DataPageField1.DataPageField].ContainsKey(1))
            {
                Bitmap bmp = this.customFieldBitmaps[activePage.DataPageField1.DataPageField][1];
                g.DrawImage(bmp, DRAW_AREA_CUSTOM_1_FIELD_1, PIXELS_CUSTOM_1_FIELD_1, GraphicsUnit.Pixel);
            }
        }

        /// <summary>
        /// Uses variant-2 bitmaps. The first field's top half goes to the top slot and the second
        /// field's bottom half to the bottom slot. Each band is copied from the same rows it
        /// occupies on screen.
        /// </summary>
        private void drawCustom2Field(Graphics g)
        {
            if(customFieldBitmaps.ContainsKey(activePage.DataPageField1.DataPageField) &&
               this.customFieldBitmaps[activePage.DataPageField1.DataPageField].ContainsKey(2))
            {
                Bitmap bmp = this.customFieldBitmaps[activePage.DataPageField1.DataPageField][2];
                g.DrawImage(bmp, DRAW_AREA_CUSTOM_2_FIELD_1, PIXELS_CUSTOM_2_FIELD_1, GraphicsUnit.Pixel);
            }

            if(customFieldBitmaps.ContainsKey(activePage.DataPageField2.DataPageField) &&
               this.customFieldBitmaps[activePage.DataPageField2.DataPageField].ContainsKey(2))
            {
                Bitmap bmp = this.customFieldBitmaps[activePage.DataPageField2.DataPageField][2];
                g.DrawImage(bmp, DRAW_AREA_CUSTOM_2_FIELD_2, PIXELS_CUSTOM_2_FIELD_2, GraphicsUnit.Pixel);
            }
        }

        /// <summary>
        /// Uses variant-3 bitmaps. The first field fills the top band, the third field the middle
        /// band and the second field the bottom band, as the three checks below select. A field
        /// without a variant-3 bitmap leaves its band showing the background.
        /// </summary>
        private void drawCustom3Field(Graphics g)
        {
            if(customFieldBitmaps.ContainsKey(activePage.DataPageField1.DataPageField) &&
               this.customFieldBitmaps[activePage.DataPageField1.DataPageField].ContainsKey(3))
            {
                Bitmap bmp = this.customFieldBitmaps[activePage.DataPageField1.DataPageField][3];
                g.DrawImage(bmp, DRAW_AREA_CUSTOM_3_FIELD_1, PIXELS_CUSTOM_3_FIELD_1, GraphicsUnit.Pixel);
            }

            if(customFieldBitmaps.ContainsKey(activePage.DataPageField3.DataPageField) &&
               this.customFieldBitmaps[activePage.DataPageField3.DataPageField].ContainsKey(3))
            {
                Bitmap bmp = this.customFieldBitmaps[activePage.DataPageField3.DataPageField][3];
                g.DrawImage(bmp, DRAW_AREA_CUSTOM_3_FIELD_2, PIXELS_CUSTOM_3_FIELD_2, GraphicsUnit.Pixel);
            }

            if(customFieldBitmaps.ContainsKey(activePage.DataPageField2.DataPageField) &&
               this.customFieldBitmaps[activePage.DataPageField2.DataPageField].ContainsKey(3))
            {
                Bitmap bmp = this.customFieldBitmaps[activePage.DataPageField2.DataPageField][3];
                g.DrawImage(bmp, DRAW_AREA_CUSTOM_3_FIELD_3, PIXELS_CUSTOM_3_FIELD_3, GraphicsUnit.Pixel);
            }
        }

        /// <summary>
        /// Frees the background and the page bitmaps. The dictionaries are cleared by their loaders.
        /// </summary>
        private void disposeBitmaps()
        {
            // Null only on the first call from the constructor, before any background has been
            // loaded.
            if(background != null)
            {
                background.Dispose();
            }

            foreach(Bitmap bmp in preDefinedBitmaps.Values)
            {
                if(bmp != null)
                {
                    bmp.Dispose();
                }
            }

            // Inner dictionaries hold only non-null bitmaps, so no null check is needed here,
            // unlike in the predefined table.
            foreach(Dictionary<int, Bitmap> variants in customFieldBitmaps.Values)
            {
                foreach(Bitmap bmp in variants.Values)
                {
                    bmp.Dispose();
                }
            }
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            // Bitmaps are freed only when disposing is true, that is, on an explicit Dispose
            // rather than from the finalizer, where other managed objects may already have been
            // finalized.
            if( disposing )
            {
                disposeBitmaps();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
