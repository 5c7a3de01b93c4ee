/*
 * Base for view models that turn a TDD configuration into a timing diagram image. Subclasses
 * supply buildTiDi. BuildTiDi scales that result by Size and stores its Tcl text, setting
 * TclChanged when the text differs. BuildTiDiTask writes the text to a uniquely named .tim file,
 * runs the timmy tool on it and publishes the resulting .wmf path through TiDiFile, showing
 * Empty.wmf meanwhile. Size is read from and saved to user settings under TiDiSize.
 */
using DortaTor.Adrv9001.TiDi;
using DortaTor.Argo;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using DortaTor.TiDiBuilder.Timmy;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.TDD;
using System;
using System.IO;
using System.Text;

namespace Navassa.Periplous.ViewModels.AutoTdd
{
  public abstract class TddTiDiViewModel : AbstractModel<TddTiDiViewModel>, IModelSubscriber<NavassaDeviceModel>
  {
    #region Properties

    /// <summary>
    /// Resolved once, when the type is first used, from the install directory's Tools folder.
    /// </summary>
    public static string TIMMY_EXECUTABLE = Path.Combine(Argo.InstallDirectory, "Tools", "timmy") + ".exe";
    protected override string SettingsPrefix { get; }
    protected NavassaPeriplous plugin { get; }
    protected TddConfigurationModel model { get; }
    #endregion

    #region Private

    #region Events

    public TddTiDiViewModel(string prefix, NavassaPeriplous _plugin, NavassaDeviceModel deviceModel, TddConfigurationModel _model)
    {
      SettingsPrefix  = prefix;
      plugin          = _plugin;
      model           = _model;

      string sizeSetting = plugin.UserSettings.ReadSetting("TiDiSize");
      TiDiSizes size     = TiDiSizes.Normal;
      // If the setting is missing or unparsable, TryParse writes default(TiDiSizes) into size,
      // replacing the Normal initial value.
      Enum.TryParse<TiDiSizes>(sizeSetting, out size);
      // When the parsed size differs from the field's default, this runs BuildTiDi, and so the
      // subclass override, before the subclass constructor body has run.
      Size = size;

      deviceModel.AddSubscriber(this);
    }

    string _tiDiFile;
    TiDiSizes _size;
    string _tcl;
    protected abstract TddDiagramBase buildTiDi();
    #endregion
    /// <summary>
    /// Guards the final TiDiFile assignment in BuildTiDiTask.
    /// </summary>
    object TiDiLockObject = new object();
    #endregion

    #region Public

    public string TiDiFile
    {
      get { return _tiDiFile; }
      private set
      {
        _tiDiFile = value;
        PropertyChanged(nameof(TiDiFile));
      }
    }

    public TiDiSizes Size
    {
      get { return _size; }
      set
      {
        if (_size != value)
        {
          _size = value;
          PropertyChanged(nameof(Size));

          BuildTiDi();
          // The diagram is rebuilt at the new size first, and the size is then persisted.
          plugin.UserSettings.WriteSetting("TiDiSize", value.ToString());
        }
      }
    }

    private string Tcl
    {
      get { return _tcl; }
      set
      {
        if (_tcl != value)
        {
          _tcl = value;
          // TclChanged stays true until the next BuildTiDiTask clears it; assigning identical text
          // leaves it as it is.
          TclChanged = true;
        }
      }
    }

    public bool TclChanged { get; private set; }

    /// <summary>
    /// Because this is async void, callers cannot await it and do not receive its exceptions.
    /// TclChanged is cleared first, so a Tcl change made during the build sets it again.
    /// </summary>
    public async void BuildTiDiTask()
    {
      TclChanged = false;
      string directory = Path.Combine(Argo.TempDirectory, "TiDis");
      TiDiFile = Path.Combine(directory, "Empty.wmf");

      if (!Directory.Exists(directory))
      {
        Directory.CreateDirectory(directory);
      }

      // A new GUID per build means earlier .tim and .wmf files are not overwritten.
      string basefile = Path.Combine(directory, Guid.NewGuid().ToString());
      // Tcl is null until BuildTiDi has produced a diagram, and GetBytes throws on null.
      byte[] timFileContents = Encoding.UTF8.GetBytes(Tcl);
      using (FileStream fs = new FileStream($"{basefile}.tim", FileMode.OpenOrCreate, FileAccess.Write, FileShare.None, timFileContents.Length, true))
      {
        await fs.WriteAsync(timFileContents, 0, timFileContents.Length);
      }

      // The tool gets the base path and the .wmf extension. TiDiFile moves from Empty.wmf to the
      // result only after the tool returns.
      await TimmyTimingDiagram.Timmy(TIMMY_EXECUTABLE, basefile, ".wmf");

      lock (TiDiLockObject)
      {
        TiDiFile = $"{basefile}.wmf";
      }
    }

    /// <summary>
    /// The scale factors are 1.33 for Tiny, 2 (5 / 2.5) for Small, 3 for Normal, 4 for Large and
    /// 5.33 for Huge; any other Size leaves the diagram unscaled. A null diagram leaves Tcl and
    /// TclChanged untouched.
    /// </summary>
    public void BuildTiDi()
    {
      TddDiagramBase tdd = buildTiDi();
      if (null != tdd)
      {
        switch (Size)
        {
          case TiDiSizes.Tiny:
            tdd.ScaleBy(1.33);
            break;
          case TiDiSizes.Small:
            tdd.ScaleBy(5 / 2.5);
            break;
          case TiDiSizes.Normal:
            tdd.ScaleBy(3);
            break;
          case TiDiSizes.Large:
            tdd.ScaleBy(4);
            break;
          case TiDiSizes.Huge:
            tdd.ScaleBy(5.33);
            break;
        }

        Tcl = tdd.ToTcl();
      }
    }
    #endregion

    #region IModelSubscriber<NavassaDeviceModel> Implementation

    /// <summary>
    /// Only AutomatedTddEnable changes rebuild here; overrides can add other triggers and call this
    /// base handler.
    /// </summary>
    public virtual void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
    {
      switch (propertyName)
      {
        case nameof(model.AutomatedTddEnable):
          BuildTiDi();
          break;
      }
    }

    #endregion
  }
}
