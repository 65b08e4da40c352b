namespace galdalor.Client.PublicResource.Properties
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    [global::System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), global::System.Diagnostics.DebuggerNonUserCode]
    public class Resources
    {
        private static global::System.Globalization.CultureInfo resourceCulture;
        private static global::System.Resources.ResourceManager resourceMan;

        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal Resources()
        {
            RyFegXd3clCUxjHMY7.Nr7fW3R6BwAd7Ft3H4.GffNmjXzVGm7C();
        }

        [global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return resourceCulture;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                resourceCulture = value;
            }
        }

        [global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("galdalor.Client.PublicResource.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        public static global::System.Drawing.Bitmap alipayLogo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(0), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap backgroun_dPrintSetting
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(24), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap background_buyInsurance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(74), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap background_buyInsurance_limit
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(124), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap background_changePlatform_green
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(186), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap background_changePlatform_orange
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(252), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap background_displatch_center
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(320), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap background_InsPayFee
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(378), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap background_Loadingheader
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(422), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap background_LoadingItem
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(474), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap background_LoadingProgress
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(522), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap background_manageBottom
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(578), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap background_manageDateTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(628), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap background_platform_notify
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(682), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap background_PrintSetting
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(738), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap background_reset_modifyEmailOrPassword
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(788), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap background_reset_popupFrom
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(868), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap background_search
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(924), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap background_SearchButton
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(962), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap background_SearchButtonLight
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(1012), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap background_SearchDark
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(1072), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap background_SearchLight
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(1118), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap background_specialpopupform
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(1166), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap background_StartWorking
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(1224), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap background_trackRemark
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(1274), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap background_watermar_deliveried
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(1322), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap background_watermark_disabled
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(1386), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap background_watermark_modified
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(1448), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap background_watermark_sendback
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(1510), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap background_watermark_voidway
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(1572), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap background_weather
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(1632), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap background_weather_black
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(1672), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap background_weather_Center
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(1724), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap background_weather_Centerset
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(1778), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap background_weather_green
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(1838), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap background_weather2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(1890), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap background_weatherOp
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(1932), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap background_weatherSet
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(1976), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap background_yearCalendarHeader
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(2022), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_addImage
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(2084), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_BackDy
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(2112), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_bottom
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(2136), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_circle_left_default
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(2160), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_circle_left_hover
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(2210), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_close
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(2256), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_Close_White
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(2278), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_CloseWhite_default
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(2312), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_CloseWhite_mouseOn
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(2360), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_ColumnLocation
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(2408), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_ContainerScroll_WhiteDown
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(2448), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_ContainerScroll_WhiteUp
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(2510), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_directDeliveryAdd
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(2568), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_directDeliveryAdd_blue
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(2614), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_directDeliveryAddCircle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(2670), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_directDeliveryAddCircle_blue
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(2728), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_directDeliveryAddDrop
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(2796), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_directDeliveryAddDrop_blue
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(2850), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_directDeliveryAddOrDelete
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(2914), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_directDeliveryAddOrDelete_blue
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(2976), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_directDeliveryDelete
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(3048), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_directDeliveryDelete_blue
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(3100), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_directDeliveryDeleteCircle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(3162), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_directDeliveryDeleteCircle_blue
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(3226), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_directDeliveryDrop
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(3300), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_directDeliveryOnlineInsurance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(3348), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_directDeliveryOnlineInsurance_blue
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(3418), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_down
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(3498), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_dropDown_default
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(3518), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_dropDown_hover
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(3562), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_ExcelImage
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(3602), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_ExpandLeft
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(3634), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_ExpandRight
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(3666), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_Horizontal_Left_Manage
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(3700), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_Horizontal_Right_Manage
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(3756), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_Horizontal_Thrumb_Manage
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(3814), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_listDown
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(3874), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_listUp
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(3902), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_loadingGoods_gray_left
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(3926), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_loadingGoods_gray_right
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(3982), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_loadingGoods_left
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(4040), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_loadingGoods_right
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(4086), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_LoadingOk
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(4134), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_Location
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(4164), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_login
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(4192), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_login_dropdown
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(4214), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_login_dropdown_green
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(4254), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_login_dropdownTexture_green
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(4306), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_login_list_del
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(4372), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_login_list_del_green
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(4412), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_login_thumb
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(4464), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_loginClose
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(4498), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_loginClose_on
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(4530), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_loginMin
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(4568), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_loginMin_on
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(4596), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_mainForm_close
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(4630), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_mainForm_close_default
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(4670), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_mainForm_max
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(4726), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_mainForm_max_default
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(4762), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_mainForm_min
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(4814), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_mainForm_min_default
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(4850), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_mainForm_normal
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(4902), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_mainForm_normal_default
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(4944), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_manageDown
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(5002), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_manageDown_on
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(5034), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_manageMaiLeft
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(5072), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_manageMaiRight
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(5110), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_managerMain_left
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(5150), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_managerMain_right
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(5194), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_manageSearch
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(5240), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_manageThrumb
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(5276), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_manageThrumb_on
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(5312), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_manageUp
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(5354), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_manageUp_on
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(5382), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_navigate_left
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(5416), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_navigate_right
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(5454), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_NextDy
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(5494), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_nextPage
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(5518), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_nextPageLinght
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(5546), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_OnlineInsuranceEnable
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(5586), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_orderProcceding
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(5640), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_outletfinancial
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(5682), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_prePage
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(5724), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_prePageLinght
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(5750), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_PrevDy
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(5788), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_PreviewImg_left
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(5812), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_PreviewImg_right
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(5854), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_received
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(5898), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_reconsignmentAdd
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(5926), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_reconsignmentAdd_brown
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(5970), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_reconsignmentAddCircle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(6026), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_reconsignmentAddCircle_brown
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(6082), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_reconsignmentAddDrop
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(6150), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_reconsignmentAddDrop_brown
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(6202), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_reconsignmentAddOrDelete
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(6266), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_reconsignmentAddOrDelete_brown
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(6326), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_reconsignmentDelete
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(6398), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_reconsignmentDelete_brown
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(6448), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_reconsignmentDeleteCircle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(6510), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_reconsignmentDeleteCircle_brown
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(6572), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_reconsignmentOnlineInsurance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(6646), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_reconsignmentOnlineInsurance_brown
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(6714), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_record_close
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(6794), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_record_close_on
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(6830), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_registe
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(6872), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_reset_popupForm_cancel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(6898), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_reset_popupForm_confirm
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(6954), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_reset_popupForm_login
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(7012), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_ScrollBar_GreyDown
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(7066), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_ScrollBar_GreyThrumb
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(7114), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_ScrollBar_GreyUp
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(7166), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_Search
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(7210), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_send
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(7234), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_shenjie
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(7254), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_shiftPlatform_close
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(7280), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_sinceTheTransporOnlineInsurance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(7330), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_sinceTheTransporOnlineInsurance_Green
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(7404), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_sinceTheTransportAdd
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(7490), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_sinceTheTransportAdd_green
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(7542), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_sinceTheTransportAddCircle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(7606), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_sinceTheTransportAddCircle_green
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(7670), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_sinceTheTransportAddDropDown
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(7746), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_sinceTheTransportAddDropDown_green
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(7814), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_sinceTheTransportAddOrDelete
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(7894), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_sinceTheTransportAddOrDelete_green
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(7962), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_sinceTheTransportDelete
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(8042), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_sinceTheTransportDelete_Green
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(8100), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_sinceTheTransportDeleteCircle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(8170), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_sinceTheTransportDeleteCircle_green
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(8240), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_skinLable_disable
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(8322), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_squareAdd
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(8368), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_squareDelete
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(8398), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_switchContact
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(8434), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_switchProcedure
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(8472), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_thrumb
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(8514), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_Triangle_Gray_Bottom
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(8538), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_Triangle_Gray_Right
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(8590), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_unEnableShenjie
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(8640), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_up
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(8682), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_viewImage
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(8698), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_WaitingCar_down_default
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(8728), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_WaitingCar_down_on
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(8786), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_WaitingCar_up_default
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(8834), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_WaitingCar_up_on
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(8888), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap buttonCoverBackground
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(8932), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap buttonCoverBackground_Long
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(8978), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap Collapse
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(9034), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap comboBoxArrow
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(9054), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap Copyright
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(9084), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap deleteButton
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(9106), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap Expand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(9134), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap gif_OneClickLoading
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(9150), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_addDefaultReportItem
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(9192), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_addReportItem
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(9244), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_arMessageHightLight
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(9282), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_arMessageLight
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(9332), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_arrow_top_gray
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(9372), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_arrow_top_red
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(9412), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_arrow_up_gray
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(9450), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_arrow_up_red
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(9488), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_Bao
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(9524), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_bao_blue
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(9542), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_bao_brown
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(9570), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_bao_green
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(9600), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_beforeMessage
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(9630), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_BillSearchingClose
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(9668), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_buttonDown_big
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(9716), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_buttonLeft_big
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(9756), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_buttonUp_big
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(9796), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_calendar
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(9832), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_cancel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(9860), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_car
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(9884), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_cashDeilyReportRemoveItem
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(9902), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_CenterSearch
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(9964), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_centSecant
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(10000), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_changePlatformScollbar_background
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(10032), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_changePlatformScollbar_down
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(10110), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_changePlatformScollbar_thumb
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(10176), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_changePlatformScollbar_up
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(10244), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_close_orange
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(10306), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_Close_White
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(10342), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_datagridview_change
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(10376), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_datagridview_disable
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(10426), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_datagridview_modify
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(10478), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_datagridview_sendback
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(10528), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_deleteReportItem
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(10582), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_directDeliveryScollbar_background
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(10626), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_directDeliveryScollbar_down
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(10704), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_directDeliveryScollbar_thumb
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(10770), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_directDeliveryScollbar_up
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(10838), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_disabledCheckbox
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(10900), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_dispatchItemDropDown
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(10944), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_dispatchLeft
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(10996), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_dispatchLeft_Brown
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(11032), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_dispatchManyOffline
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(11080), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_dispatchManyOffline_center
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(11130), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_dispatchManyOnline
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(11194), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_dispatchManyOnline_center
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(11242), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_dispatchOffline
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(11304), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_dispatchOffline_center
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(11346), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_dispatchOnline
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(11402), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_dispatchOnline_center
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(11442), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_dispatchRight
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(11496), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_dispatchRight_Brown
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(11534), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_dispatchTwoOffline
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(11584), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_dispatchTwoOnline
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(11632), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_down_gray
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(11678), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_downloadMode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(11708), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_dropDownGreen
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(11744), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_eeMessageCard_black
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(11782), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_eeMessageCard_blue
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(11832), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_eeMessageCard_purple
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(11880), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_eeMessageCard_White
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(11932), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_envelope
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(11982), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_envelope_orange
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(12010), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_ErrorX
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(12052), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_exit
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(12076), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_Fang
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(12096), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_fang_blue
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(12116), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_fang_brown
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(12146), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_fang_green
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(12178), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_gear
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(12210), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_gear_black
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(12230), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_gear_blue
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(12262), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_gear_brown
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(12292), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_gear_green
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(12324), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_gear_white
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(12356), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_greenClose
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(12388), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_greenTake
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(12420), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_guide
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(12450), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_headerMenuShadow
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(12472), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_help
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(12516), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_imgView_close
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(12536), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_insuran_logo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(12574), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_insurance_agreementProvision
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(12610), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_insurance_arrivalLocation
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(12678), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_insurance_bxr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(12740), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_insurance_carrierVehicle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(12778), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_insurance_departureDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(12838), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_insurance_goods
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(12896), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_insurance_loadingNote
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(12938), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        /// <summary>
        /// 太平洋保险的投保单标识图：第一版里没有它的隐藏编号，按名称取
        /// </summary>
        public static global::System.Drawing.Bitmap ico_insurance_smjz
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject("ico_insurance_smjz", resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        /// <summary>
        /// 太平洋保险的投保单标识图（第二张）：第一版里没有它的隐藏编号，按名称取
        /// </summary>
        public static global::System.Drawing.Bitmap ico_insurance_smjz_2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject("ico_insurance_smjz_2", resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_insurance_spdz
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(12992), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_insurance_starLocation
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(13032), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_insurance_tbe
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(13088), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_insurance_tbhw
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(13126), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_insurance_tbhw__2_
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(13166), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_insurance_tbr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(13214), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_insurance_tbtj
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(13252), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_insurance_ticketofThe_Claim
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(13292), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_Insurance_Tip
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(13358), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_Insurance_Tip_L
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(13396), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_insurance_underwriting_conditions
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(13438), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_insurance_ydtk
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(13516), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_insurance_ysfs
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(13556), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_InsuranceScollbar_background
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(13596), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_InsuranceScollbar_down
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(13664), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_InsuranceScollbar_thumb
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(13720), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_InsuranceScollbar_up
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(13778), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_InsWaiting
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(13830), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_Ji
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(13862), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_ji_blue
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(13878), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_ji_brown
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(13904), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_ji_green
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(13932), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_kuaiqian
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(13960), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_Kuan
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(13988), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_kuan_blue
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(14008), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_kuan_brown
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(14038), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_kuan_green
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(14070), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_label_ansurance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(14102), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_label_billing
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(14144), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_label_emergen
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(14182), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_label_pwd
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(14220), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_label_release
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(14250), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_lackofInformation
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(14288), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_Loading
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(14334), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_LoadingLogo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(14360), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_Lock
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(14394), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_lockScreen
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(14414), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_login_arrow_down
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(14446), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_login_arrow_left
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(14490), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_logistics
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(14534), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_logo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(14564), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_logo_orange
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(14584), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_mailbox
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(14618), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_mainForm_manage
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(14644), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_manageDateTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(14686), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_messageLight
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(14726), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_Mi
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(14762), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_mi_blue
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(14778), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_mi_brown
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(14804), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_mi_green
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(14832), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_modify
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(14860), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_modify_wayBill
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(14884), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_notSplited
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(14924), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_order_delivery
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(14956), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_order_pickUp
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(14996), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_photoDelete
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(15032), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_photoUpload
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(15066), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_pingAn
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(15100), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_pinganLogo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(15124), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_print_style
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(15156), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_printWayBill
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(15190), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_profit
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(15226), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_profit2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(15250), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_Querying
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(15276), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_recommend
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(15304), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_recommendation
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(15334), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_reconsignmentScollbar_background
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(15374), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_reconsignmentScollbar_down
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(15450), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_reconsignmentScollbar_thumb
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(15514), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_reconsignmentScollbar_up
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(15580), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_red
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(15640), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_refresh
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(15658), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_Regist_Lamp
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(15684), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_regist_right
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(15718), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_regist_shadow
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(15754), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_regist_warning
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(15792), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_remark
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(15832), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_remark_gray
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(15856), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_remark_read
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(15890), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_right
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(15924), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_ScollbarBlue_thumb
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(15946), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_ScollbarBrown_thumb
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(15994), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_ScollbarGray_background
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(16044), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_ScollbarGray_down
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(16102), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_ScollbarGray_thumb
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(16148), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_ScollbarGray_up
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(16196), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_ScollbarGreen_background
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(16238), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_ScollbarGreen_thumb
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(16298), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_search
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(16348), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_Search_Green
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(16372), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_sinceTheTransporScollbar_background
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(16408), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_sinceTheTransporScollbar_down
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(16490), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_sinceTheTransporScollbar_thumb
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(16560), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_sinceTheTransporScollbar_up
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(16632), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_sms_folder
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(16698), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_sms_note
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(16730), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_splited
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(16758), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_splitTip
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(16784), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_SrceenLock
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(16812), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_submitColcludsion
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(16844), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_sysSet
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(16890), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_take
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(16914), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_take_GreenWhite
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(16934), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_Tel_Greeen
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(16976), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_tip
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(17008), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_tip_2d
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(17026), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_tips_orange
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(17050), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_ucInsureApply
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(17084), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_up_gray
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(17122), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_update
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(17148), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_warn
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(17172), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_Warning
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(17192), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_Warning_Gray
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(17218), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_warning_orange
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(17254), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_WarnRed
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(17294), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_watermark_pinganLogo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(17320), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_weatherCancel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(17372), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_weatherSun
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(17410), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_weatherSunny
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(17442), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_writeLog
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(17478), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_writeNotification
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(17506), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap listScrollBtn_down_black
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(17552), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap listScrollBtn_down_default
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(17604), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap listScrollBtn_down_on
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(17660), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap listScrollBtn_up_black
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(17706), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap listScrollBtn_up_default
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(17754), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap listScrollBtn_up_on
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(17806), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap logo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(17848), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap managerCenterMenu
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(17860), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap manageTabControl_left
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(17898), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap manageTabControl_right
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(17944), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ScollBar_imgBackgroundTexture
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(17992), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap wait
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(18054), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap workcenter_Top
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject(AAoYNqf6T7x39Hc58H.xNeb3Br52jiWpAhuct.P0cx1nA2i(18066), resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_combineTransport
        {
            get
            {
                object obj = ResourceManager.GetObject("ico_combineTransport", resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_add_green
        {
            get
            {
                object obj = ResourceManager.GetObject("btn_add_green", resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_AddCashBlue
        {
            get
            {
                object obj = ResourceManager.GetObject("ico_AddCashBlue", resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_DeleteCashCustom
        {
            get
            {
                object obj = ResourceManager.GetObject("ico_DeleteCashCustom", resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_CashTitleImg
        {
            get
            {
                object obj = ResourceManager.GetObject("ico_CashTitleImg", resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_CheckGreen
        {
            get
            {
                object obj = ResourceManager.GetObject("ico_CheckGreen", resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_SelectAttendants
        {
            get
            {
                object obj = ResourceManager.GetObject("ico_SelectAttendants", resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap background_HistoryTrade
        {
            get
            {
                object obj = ResourceManager.GetObject("background_HistoryTrade", resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_logo_exportStatement
        {
            get
            {
                object obj = ResourceManager.GetObject("ico_logo_exportStatement", resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap btn_add_gray
        {
            get
            {
                object obj = ResourceManager.GetObject("btn_add_gray", resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_OutBlankReceipts
        {
            get
            {
                object obj = ResourceManager.GetObject("ico_OutBlankReceipts", resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }

        public static global::System.Drawing.Bitmap ico_expand
        {
            get
            {
                object obj = ResourceManager.GetObject("ico_expand", resourceCulture);
                return (global::System.Drawing.Bitmap) obj;
            }
        }
    }
}
