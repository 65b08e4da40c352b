// Stand-in for the native MuPDF calls of PDFOperate (libmupdf is no shared library that a
// registry serves here) and for gdi32's DeleteObject (no GDI under Mono). It reads a PDF's page
// count and each page's MediaBox from the file itself and gives white pixmaps of the asked size;
// it draws no page content.
namespace V8cmH6opV4RyoXo4fY
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Text.RegularExpressions;

    public static class OGlVQeCOdS9Z6Lq14Q
    {
        private class Document
        {
            public List<MupdfSharp.Rectangle> Pages = new List<MupdfSharp.Rectangle>();
        }

        private class Pixmap
        {
            public int Width;
            public int Height;
            public IntPtr Samples;
        }

        private static IntPtr Handle(object value)
        {
            return GCHandle.ToIntPtr(GCHandle.Alloc(value));
        }

        private static T Get<T>(IntPtr handle) where T : class
        {
            return GCHandle.FromIntPtr(handle).Target as T;
        }

        private static void Free(IntPtr handle)
        {
            if (handle != IntPtr.Zero)
                GCHandle.FromIntPtr(handle).Free();
        }

        /// <summary>fz_new_context</summary>
        public static IntPtr l5RFxbxsBlL(IntPtr alloc, IntPtr locks, uint maxStore)
        {
            return Handle(new object());
        }

        /// <summary>fz_open_file: the file's bytes</summary>
        public static IntPtr RAGFxchi2oX(IntPtr context, string fileName)
        {
            return Handle(File.ReadAllBytes(fileName));
        }

        /// <summary>fz_open_document_with_stream: pages and their MediaBox (612x792 where none is given)</summary>
        public static IntPtr VDsFxotVCxc(IntPtr context, string magic, IntPtr stream)
        {
            string text = Encoding.GetEncoding(28591).GetString(Get<byte[]>(stream));
            Document document = new Document();
            // A page with no MediaBox of its own takes the one last read in file order, while
            // MuPDF takes the box inherited from the page's parent Pages node, as the PDF format
            // defines.
            MupdfSharp.Rectangle last = new MupdfSharp.Rectangle { Right = 612, Bottom = 792 };
            // Only objects written out as plain text are scanned, so pages stored inside
            // compressed object streams are not found or counted here, whereas MuPDF reads those
            // streams.
            foreach (Match obj in Regex.Matches(text, @"\d+\s+\d+\s+obj(.*?)endobj", RegexOptions.Singleline))
            {
                string body = obj.Groups[1].Value;
                Match box = Regex.Match(body, @"/MediaBox\s*\[\s*([-\d.]+)\s+([-\d.]+)\s+([-\d.]+)\s+([-\d.]+)");
                if (box.Success)
                {
                    float[] v = new float[4];
                    for (int i = 0; i < 4; i++)
                        v[i] = float.Parse(box.Groups[i + 1].Value, CultureInfo.InvariantCulture);
                    last = new MupdfSharp.Rectangle { Left = v[0], Top = v[1], Right = v[2], Bottom = v[3] };
                }
                if (Regex.IsMatch(body, @"/Type\s*/Page(?![A-Za-z])"))
                    document.Pages.Add(last);
            }
            return Handle(document);
        }

        /// <summary>fz_count_pages</summary>
        public static int tMNFxLZlmQh(IntPtr document)
        {
            return Get<Document>(document).Pages.Count;
        }

        /// <summary>fz_load_page</summary>
        public static IntPtr NDTFx29FcpH(IntPtr document, int number)
        {
            return Handle(Get<Document>(document).Pages[number]);
        }

        /// <summary>fz_bound_page</summary>
        public static MupdfSharp.Rectangle jFUFxSt1Mxx(IntPtr document, IntPtr page)
        {
            return (MupdfSharp.Rectangle)GCHandle.FromIntPtr(page).Target;
        }

        /// <summary>fz_lookup_device_colorspace: every pixmap is RGBA</summary>
        public static IntPtr Ei7FxgDwlLp(IntPtr context, string name)
        {
            return IntPtr.Zero;
        }

        /// <summary>fz_new_pixmap: 4 bytes a pixel</summary>
        public static IntPtr GqTFxN92OJ2(IntPtr context, IntPtr colorspace, int width, int height)
        {
            return Handle(new Pixmap { Width = width, Height = height, Samples = Marshal.AllocHGlobal(width * height * 4) });
        }

        /// <summary>fz_clear_pixmap_with_value</summary>
        public static void IKSFx75fSx9(IntPtr context, IntPtr pixmap, int value)
        {
            Pixmap pix = Get<Pixmap>(pixmap);
            byte[] row = new byte[pix.Width * 4];
            for (int i = 0; i < row.Length; i++)
                row[i] = (byte)value;
            for (int y = 0; y < pix.Height; y++)
                Marshal.Copy(row, 0, pix.Samples + y * row.Length, row.Length);
        }

        /// <summary>fz_new_draw_device</summary>
        public static IntPtr v0uFxntLtYs(IntPtr context, IntPtr pixmap)
        {
            return Handle(Get<Pixmap>(pixmap));
        }

        /// <summary>fz_run_page: the stand-in draws no page content</summary>
        public static void kKbFxTORwab(IntPtr document, IntPtr page, IntPtr device, MupdfSharp.Matrix matrix, IntPtr cookie)
        {
        }

        /// <summary>fz_free_device</summary>
        public static void eT0Fx0qUqqn(IntPtr device)
        {
            Free(device);
        }

        /// <summary>fz_pixmap_samples</summary>
        public static IntPtr gigFxJuAgHW(IntPtr context, IntPtr pixmap)
        {
            return Get<Pixmap>(pixmap).Samples;
        }

        /// <summary>fz_drop_pixmap</summary>
        public static void ie7Fx9Rnw5q(IntPtr context, IntPtr pixmap)
        {
            Marshal.FreeHGlobal(Get<Pixmap>(pixmap).Samples);
            Free(pixmap);
        }

        /// <summary>gdi32 DeleteObject: under Mono the handle is the GDI+ image, freed with it</summary>
        public static bool xkWFxBgjT9j(IntPtr hObject)
        {
            return true;
        }

        /// <summary>fz_free_page</summary>
        public static void uCHFxrRYo5g(IntPtr document, IntPtr page)
        {
            Free(page);
        }

        /// <summary>fz_close_document</summary>
        public static void npoFxjYa3RD(IntPtr document)
        {
            Free(document);
        }

        /// <summary>fz_close</summary>
        public static void T2OFxXKVWph(IntPtr stream)
        {
            Free(stream);
        }

        /// <summary>fz_free_context</summary>
        public static void zpPFxOiLeii(IntPtr context)
        {
            Free(context);
        }
    }
}
