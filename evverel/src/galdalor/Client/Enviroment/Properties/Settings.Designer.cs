namespace galdalor.Client.Enviroment.Properties
{
    using System.Configuration;
    using System.Drawing;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;

    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance;

        public static Settings Default
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return defaultInstance;
            }
        }

        [DefaultSettingValue("0, 0")]
        [DebuggerNonUserCode, UserScopedSetting]
        public Point MainFormLocation
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (Point)this[Rw3FpiV6vLnxUq9m6D.DvubRj0qvLHtat6r3x.XkyJa0PyW(70)];
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this[Rw3FpiV6vLnxUq9m6D.DvubRj0qvLHtat6r3x.XkyJa0PyW(106)] = value;
            }
        }

        [DebuggerNonUserCode, DefaultSettingValue("0"), UserScopedSetting]
        public short FormSizeType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (short)this[Rw3FpiV6vLnxUq9m6D.DvubRj0qvLHtat6r3x.XkyJa0PyW(142)];
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this[Rw3FpiV6vLnxUq9m6D.DvubRj0qvLHtat6r3x.XkyJa0PyW(170)] = value;
            }
        }

        [DebuggerNonUserCode, DefaultSettingValue("1"), UserScopedSetting]
        public short RememberPassword
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (short)this[Rw3FpiV6vLnxUq9m6D.DvubRj0qvLHtat6r3x.XkyJa0PyW(198)];
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this[Rw3FpiV6vLnxUq9m6D.DvubRj0qvLHtat6r3x.XkyJa0PyW(234)] = value;
            }
        }

        [DefaultSettingValue(""), DebuggerNonUserCode, UserScopedSetting]
        public string LastLoginSessionId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string)this[Rw3FpiV6vLnxUq9m6D.DvubRj0qvLHtat6r3x.XkyJa0PyW(270)];
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this[Rw3FpiV6vLnxUq9m6D.DvubRj0qvLHtat6r3x.XkyJa0PyW(310)] = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static Settings()
        {
            defaultInstance = (Settings)SettingsBase.Synchronized(new Settings());
        }
    }
}
