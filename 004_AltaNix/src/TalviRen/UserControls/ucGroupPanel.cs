/*
 * Defines ucGroupPanel, a container that draws its own caption band above its content and can
 * collapse down to that band. The caption, border and background setters store their value and
 * call Invalidate, so the Paint handler redraws with it. CaptionHeight is derived from the caption
 * font and padding. DisplayRectangle is overridden to begin below the caption, which keeps docked
 * children out of the band. Collapsing saves AutoSize and Height and shrinks to CaptionHeight;
 * expanding restores both, and a click on the caption toggles this when IsCollapsible is set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

/// <summary>
///     GroupPanel - a replacement for GroupBox
///     It allows customizing of the caption, which simple groupbox does not.
/// </summary>
namespace TalviRen.UserControls
{
	[Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(System.ComponentModel.Design.IDesigner))]
	public partial class ucGroupPanel : UserControl
	{
        /// <summary>
        /// Groups these properties under one heading in the designer's property grid.
        /// </summary>
        private const string GROUP_PANEL_CATEGORY = "GroupPanel";

        public static readonly Color DefaultCaptionTextColor = Color.White;
		public static readonly Color DefaultCaptionBackgroundColor = Color.FromArgb(55, 55, 55);

		public static readonly Color DefaultContentBackgroundColor = Color.FromKnownColor(KnownColor.Control);

        [Category(GROUP_PANEL_CATEGORY)]
        [DefaultValue(false)]
        public bool IsCollapsible { get; set; } = false;

        /// <summary>
        /// Raw collapse flag; readers go through IsCollapsed, which also requires IsCollapsible.
        /// </summary>
        private bool _isCollapsed = false;

        /// <summary>
        /// Saved when collapsing and read back when expanding.
        /// </summary>
        private bool _autoSizeStateBeforeCollapsed;
        private int _heightBeforeCollapsed;

        public ucGroupPanel()
        {
            InitializeComponent();
            // Paint fills the whole area and then draws over it, so double buffering keeps the
            // intermediate fill off screen.
            DoubleBuffered = true;
        }

        [Category(GROUP_PANEL_CATEGORY)]
        [DefaultValue(false)]
        public bool IsCollapsed
        {
            // Reports false whenever IsCollapsible is false, even if _isCollapsed is still true.
            get => IsCollapsible && _isCollapsed;

            set
            {
                // Setting the current value returns here, so a second collapse cannot overwrite
                // the saved height with the caption height.
                if (value == IsCollapsed)
                {
                    return;
                }

                // Setting true while IsCollapsible is false matches neither branch and changes
                // nothing.
                if (value && IsCollapsible && !IsCollapsed)
                {
                    _autoSizeStateBeforeCollapsed = AutoSize;
                    _heightBeforeCollapsed = Height;
                    // AutoSize is switched off before Height is set so the panel keeps the caption
                    // height.
                    AutoSize = false;
                    Height = CaptionHeight;
                    _isCollapsed = true;
                }
                else if (!value)
                {
                    // Restores the saved values, e.g. a 224-pixel panel collapsed to a 17-pixel
                    // caption returns to 224.
                    AutoSize = _autoSizeStateBeforeCollapsed;
                    Height = _heightBeforeCollapsed;
                    _isCollapsed = false;
                }
            }
        }

		private string _captionText = "Caption";
		private Font _captionFont = DefaultFont;
		private Color _captionTextColor = DefaultCaptionTextColor;
		private Color _captionBackgroundColor = DefaultCaptionBackgroundColor;
		private Color _captionUnderlineColor = Color.Empty;
		private int _captionUnderlineWidth = 1;
		private Padding _captionPadding = new Padding(2, 2, 2, 2);

		private Color _borderColor = Color.Black;
		private int _borderWidth = 1;

		private Color _contentBackgroundColor = DefaultContentBackgroundColor;

        private bool _autoLayout = false;

        /// <summary>
        /// 外枠線種別。
        /// </summary>
        [Browsable(false)]
		public System.Windows.Forms.BorderStyle BorderStyle { get; set; }

		public override Rectangle DisplayRectangle
		{
			get
			{
				// With Padding 3, CaptionHeight 17 and a 236x224 client area this gives (3, 20,
				// 230, 201); Math.Max keeps width and height at 0 instead of negative, e.g. when
				// collapsed to 17 pixels height would be 17 - 17 - 6.
				var x = Padding.Left;
				var y = CaptionHeight + Padding.Top;
				var width = Math.Max(0, ClientSize.Width - Padding.Horizontal);
				var height = Math.Max(0, ClientSize.Height - CaptionHeight - Padding.Vertical);
				return new Rectangle(x, y, width, height);
			}
		}

        /// <summary>
        /// キャプションの高さプロパティ
        /// </summary>
		public int CaptionHeight
		{
			get
			{
				// Empty or null caption text takes no space, so content begins at the top.
				if (string.IsNullOrEmpty(CaptionText))
				{
					return 0;
				}

				// With CaptionPadding 2,2,2,2 and a font height of 13 this is 4 + 13 = 17.
				return CaptionPadding.Vertical + CaptionFont.Height;
			}
		}

		[Category(GROUP_PANEL_CATEGORY)]
        public string CaptionText
		{
            get => _captionText;
            set
			{
				_captionText = value;
				Invalidate();
			}
		}

		[Category(GROUP_PANEL_CATEGORY)]
		[DefaultValue(typeof(Font), "Microsoft Sans Serif, 8.25pt")]
        public Font CaptionFont
		{
            get => _captionFont;
            set
			{
				// The font also sets CaptionHeight, so it moves the content area.
				_captionFont = value;
				Invalidate();
			}
		}

		[Category(GROUP_PANEL_CATEGORY)]
		[DefaultValue(typeof(Color), "White")]
		public Color CaptionTextColor
		{
            get => _captionTextColor;
            set
			{
				_captionTextColor = value;
				Invalidate();
			}
		}

		[Category(GROUP_PANEL_CATEGORY)]
		[DefaultValue(typeof(Color), "55, 55, 55")]
		public Color CaptionBackgroundColor
		{
            get => _captionBackgroundColor;
            set
			{
				_captionBackgroundColor = value;
				Invalidate();
			}
		}

		[Category(GROUP_PANEL_CATEGORY)]
		[DefaultValue(typeof(Color), "")]
		public Color CaptionUnderlineColor
		{
            get => _captionUnderlineColor;
            set
			{
				_captionUnderlineColor = value;
				// Color.Empty turns the underline off.
				Invalidate();
			}
		}

		[Category(GROUP_PANEL_CATEGORY)]
		[DefaultValue(1)]
		public int CaptionUnderlineWidth
		{
            get => _captionUnderlineWidth;
            set
			{
				_captionUnderlineWidth = value;
				Invalidate();
			}
		}

		[Category(GROUP_PANEL_CATEGORY)]
		[DefaultValue(typeof(Padding), "2, 2, 2, 2")]
		public Padding CaptionPadding
		{
            get => _captionPadding;
            set
			{
				_captionPadding = value;
				Invalidate();
			}
		}

		[Category(GROUP_PANEL_CATEGORY)]
		[DefaultValue(typeof(Color), "Black")]
		public Color BorderColor
		{
            get => _borderColor;
            set
			{
				_borderColor = value;
				Invalidate();
			}
		}

		[Category(GROUP_PANEL_CATEGORY)]
		[DefaultValue(1)]
		public int BorderWidth
		{
            get => _borderWidth;
            set
			{
				// Zero or less turns the border off in Paint.
				_borderWidth = value;
				Invalidate();
			}
		}

		[Category(GROUP_PANEL_CATEGORY)]
		[DefaultValue(typeof(Color), "Control")]
		public Color ContentBackgroundColor
		{
            get => _contentBackgroundColor;
            set
			{
				_contentBackgroundColor = value;
				Invalidate();
			}
		}
        
        /// <summary>
        /// 自動配置プロパティ
        /// </summary>
        /// <remarks>初期値はOFF。</remarks>
		[Category(GROUP_PANEL_CATEGORY)]
		[DefaultValue(false)]
		public bool AutoLayout
		{
            get => _autoLayout;
            set
			{
				_autoLayout = value;
				// OnLayout is called directly so the Layout handler moves children at once when
				// the flag is switched on.
				var layoutEventArgs = new LayoutEventArgs(this, "AutoLayout");
				OnLayout(layoutEventArgs);
			}
		}

		protected override void OnMouseClick(MouseEventArgs e)
		{
            // e.Y is measured from the top of the client area, so only clicks inside the caption
            // band toggle; with empty caption text CaptionHeight is 0 and no click toggles.
            if (IsCollapsible && e.Y < CaptionHeight)
            {
                IsCollapsed = !IsCollapsed;
            }

            base.OnMouseClick(e);
		}
    }
}
