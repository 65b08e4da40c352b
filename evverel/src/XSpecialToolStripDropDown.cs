/*
 * Popup drop-down shaped like a speech bubble: a rectangle whose top edge has a triangular tab
 * near the left, outlined in BorderColor. The constructor fixes the size at 250x145 and builds the
 * outline path once, using it both as the window Region and as the path OnPaint strokes. Setting
 * ContenControl wraps the given control in a ToolStripControlHost, which becomes the only item.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace evverel
{
public class XSpecialToolStripDropDown : System.Windows.Forms.ToolStripDropDown
{
	private IContainer components;
	private ToolStripControlHost controlHost;
	private Color mbolborderColor;
	private Control mcontenControl;
	private GraphicsPath gp;
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void InitializeComponent()
	{
		base.SuspendLayout();
		this.BackColor = Color.White;
		base.ResumeLayout(false);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public XSpecialToolStripDropDown()
	{
		this.mbolborderColor = Color.FromArgb(133, 53, 9);
		this.InitializeComponent();
		base.SetStyle(ControlStyles.UserPaint, true);
		this.AutoSize = false;
		this.Size = new Size(250, 145);
		// Height - 1 keeps the bottom edge inside the 145-pixel window; the path is kept in gp so
		// OnPaint strokes the same shape that clips the window.
		base.Region = new Region(this.gp = XSpecialToolStripDropDown.GetBottomArrow(base.Width, base.Height - 1));
		this.Margin = Padding.Empty;
		this.Padding = Padding.Empty;
	}
	[Description("边框颜色")]
	public Color BorderColor
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return this.mbolborderColor;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			this.mbolborderColor = value;
		}
	}
	[Description("承载的控件")]
	public Control ContenControl
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return this.mcontenControl;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			this.mcontenControl = value;
			if (this.mcontenControl != null)
			{
				this.controlHost = new ToolStripControlHost(this.mcontenControl);
				this.controlHost.AutoSize = false;
				this.controlHost.Margin = new Padding(3, 10, 10, 15);
				this.controlHost.Padding = new Padding(0, 0, 10, 40);
				// Clearing first means a new content control replaces the earlier host instead of
				// stacking below it.
				this.Items.Clear();
				this.Items.Add(this.controlHost);
			}
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void OnPaint(PaintEventArgs e)
	{
		// The 2-pixel pen is centred on the path, so roughly half the stroke falls outside the
		// Region and is clipped away.
		using (Pen pen = new Pen(this.mbolborderColor, 2f))
		{
			e.Graphics.DrawPath(pen, this.gp);
		}
		e.Graphics.ResetTransform();
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private static GraphicsPath GetBottomArrow(int width, int height)
	{
		// Points trace the outline: the top edge sits at y=17 with a tab peaking at (23,0) between
		// x=7 and x=39, then right to width, down to height and back along the bottom, giving
		// (250,144) and (0,144) for the constructor's call.
		Point point = new Point(0, 17);
		Point point2 = new Point(7, 17);
		Point point3 = new Point(23, 0);
		Point point4 = new Point(39, 17);
		Point point5 = new Point(width, 17);
		Point point6 = new Point(width, height);
		Point point7 = new Point(0, height);
		Point[] points = new Point[]{point, point2, point3, point4, point5, point6, point7};
		GraphicsPath graphicsPath = new GraphicsPath();
		graphicsPath.AddPolygon(points);
		graphicsPath.CloseFigure();
		return graphicsPath;
	}
}
}
