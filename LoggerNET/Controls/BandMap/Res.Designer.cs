namespace LoggerNET.Controls.BandMap
{
  /// <summary>
  ///   Класс ресурса со строгой типизацией для поиска локализованных строк и т.д.
  /// </summary>
  // Этот класс создан с помощью пакета StronglyTypedResourceBuilder
  // с помощью таких средств, как ResGen или Visual Studio.
  // Чтобы добавить или удалить член, измените файл .ResX, а затем перезапустите ResGen
  // с параметром /str или перестройте свой проект VS.
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  internal class Res {
    
    private static global::System.Resources.ResourceManager resourceMan;
    
    private static global::System.Globalization.CultureInfo resourceCulture;
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal Res() {
    }
    
    /// <summary>
    ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Resources.ResourceManager ResourceManager {
      get {
        if (object.ReferenceEquals(resourceMan, null)) {
          global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("LoggerNET.Controls.BandMap.Res", typeof(Res).Assembly);
          resourceMan = temp;
        }
        return resourceMan;
      }
    }
    
    /// <summary>
    ///   Перезаписывает свойство CurrentUICulture текущего потока для всех
    ///   обращений к ресурсу с помощью этого класса ресурса со строгой типизацией.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Globalization.CultureInfo Culture {
      get {
        return resourceCulture;
      }
      set {
        resourceCulture = value;
      }
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Bitmap.
    /// </summary>
    internal static System.Drawing.Bitmap Collapsed {
      get {
        object obj = ResourceManager.GetObject("Collapsed", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Bitmap.
    /// </summary>
    internal static System.Drawing.Bitmap Expanded {
      get {
        object obj = ResourceManager.GetObject("Expanded", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }
    
    /// <summary>
    ///   Поиск локализованной строки, похожей на Freq.
    /// </summary>
    internal static string Freq {
      get {
        return ResourceManager.GetString("Freq", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Поиск локализованной строки, похожей на kHz.
    /// </summary>
    internal static string kHz {
      get {
        return ResourceManager.GetString("kHz", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Поиск локализованной строки, похожей на NewCont.
    /// </summary>
    internal static string NewCont {
      get {
        return ResourceManager.GetString("NewCont", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Поиск локализованной строки, похожей на NewDXCC.
    /// </summary>
    internal static string NewDXCC {
      get {
        return ResourceManager.GetString("NewDXCC", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Bitmap.
    /// </summary>
    internal static System.Drawing.Bitmap slider {
      get {
        object obj = ResourceManager.GetObject("slider", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }
    
    /// <summary>
    ///   Поиск локализованной строки, похожей на Territoria.
    /// </summary>
    internal static string Territoria {
      get {
        return ResourceManager.GetString("Territoria", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Bitmap.
    /// </summary>
    internal static System.Drawing.Bitmap thumb {
      get {
        object obj = ResourceManager.GetObject("thumb", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }
    
    /// <summary>
    ///   Поиск локализованной строки, похожей на UTC.
    /// </summary>
    internal static string UTC {
      get {
        return ResourceManager.GetString("UTC", resourceCulture);
      }
    }
  }
}
