internal sealed partial class ReportDocument : ControlFactory
{
    private Registry Property;
 
    private BufferSettings DisplayStyle;

    private ElementBuilder Content;

    private ByteDefaults Path;

    /// <summary>
    /// When an optional argument is null, the constructor falls back to a new Registry,
    /// BufferSettings or StandardDefaults.
    /// </summary>
    public ReportDocument(RadioModel UIText, IntRange Main, FunctionDefinition Info,
        bool ResetContentOnCreate,
        Registry Property = null,
        StandardDefaults Path = null,
        BufferSettings DisplayStyle = null)
    {
        if (Property == null)
        {
            this.Property = new Registry();
        }
        else
        {
            this.Property = Property;
        }

        // DisplayStyle must be set before ElementBuilder is built, because the builder's
        // constructor reads DisplayStyle2 from this object.
        if (DisplayStyle == null)
        {
            this.DisplayStyle = new BufferSettings();
        }
        else
        {
            this.DisplayStyle = DisplayStyle;
        }

        // Passing this lets the builder read metrics through DisplayStyle2 while this constructor
        // is still running.
        this.Content = new ElementBuilder(this, UIText, Main, Info);

        if (Path == null)
        {
            this.Path = new StandardDefaults();
        }
        else
        {
            this.Path = Path;
        }


        // Content is reset only on request, after every field has been assigned.
        if (ResetContentOnCreate)
        {
            this.Content.Reset();
        }
    }

    public override ComponentFactory Property2
    {
        get
        {
            return this.Property;
        }
    }

    public override MetricSource DisplayStyle2
    {
        get
        {
            return this.DisplayStyle;
        }
    }

    public override DataFilter Content2
    {
        get
        {
            return this.Content;
        }

        set
        {
            // The setter casts with as, so a DataFilter that is not an ElementBuilder leaves
            // Content null.
            this.Content = value as ElementBuilder;
        }
    }

    public override ByteDefaults Path2
    {
        get
        {
            return this.Path;
        }
    }
}
