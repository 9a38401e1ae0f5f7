namespace NORBEDEX.Properties
{
    // 强类型资源类，对应 Resources.resx
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("NORBEDEX.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap 朗读
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("朗读");
            }
        }

        internal static System.Drawing.Bitmap 暂停11
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("暂停11");
            }
        }

        internal static System.Drawing.Bitmap 朗读速度1
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("朗读速度1");
            }
        }

        internal static System.Drawing.Bitmap 音量2
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("音量2");
            }
        }

        internal static System.Drawing.Bitmap 从光标处朗读
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("从光标处朗读");
            }
        }

        internal static System.Drawing.Bitmap 停止1
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("停止1");
            }
        }

        internal static System.Drawing.Bitmap 软件背景1
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("软件背景1");
            }
        }
    }
}
