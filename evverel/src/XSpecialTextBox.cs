/*
 * Draws a one-pixel solid border just outside a text box by painting on its parent instead of on
 * the box itself. When the box gets a parent it hooks that parent's Paint event, and whenever its
 * visibility changes it invalidates the parent area around it so the border is drawn or erased on
 * the next repaint.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ee56ControlLib;

namespace evverel
{
public class XSpecialTextBox : XTextBox
{
	private IContainer components;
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
		this.components = new Container();
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public XSpecialTextBox()
	{
		this.InitializeComponent();
		this.ParentChanged += new EventHandler(this.XSpecialTextBox_ParentChanged);
		base.VisibleChanged += new EventHandler(this.XSpecialTextBox_VisibleChanged);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void XSpecialTextBox_VisibleChanged(object sender, EventArgs e)
	{
		this.RefreshControl();
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void RefreshControl()
	{
		if (base.Parent != null)
		{
			Rectangle bounds = base.Bounds;
			// Grows the rectangle by one pixel on each side, so bounds at (10,10) sized 100x20
			// become (9,9) sized 102x22, the same area the Paint handler outlines.
			bounds.Inflate(1, 1);
			base.Parent.Invalidate(bounds);
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void XSpecialTextBox_ParentChanged(object sender, EventArgs e)
	{
		if (base.Parent != null)
		{
			base.Parent.Paint += new PaintEventHandler(this.XSpecialTextBox_Paint);
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void XSpecialTextBox_Paint(object sender, PaintEventArgs e)
	{
		// Nothing is drawn while the box is hidden or when BorderColor is Color.Empty, so the
		// invalidation from VisibleChanged erases the old border.
		if (base.Visible && base.BorderColor != Color.Empty)
		{
			Rectangle bounds = base.Bounds;
			bounds.Inflate(1, 1);
			ControlPaint.DrawBorder(e.Graphics, bounds, base.BorderColor, ButtonBorderStyle.Solid);
		}
	}
}
}
