using System;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;

namespace SolveRix
{
  ///<summary>MiderexColorBox</summary>
  public class MiderexColorBox : ComboBox
  {
    #region Constructor

    public MiderexColorBox()
    {
      InitializeComponent();
    }

    private void InitializeComponent()
    {
    }

    #endregion

    #region Methods

    //-- ItemColor nested class
    private class ItemColor
    {
      private Color color = Color.White;
      private string colorStr = "COLOR [White]";
      private string colorText = "White";
      private int colorInt = 16777215;
      private string colorHex = "#FFFFFF";

      public Color ColorValue { get { return color; } set { color = value; } }
      public string ColorText { get { return colorText; } set { colorText = value; } }
      public string ColorStr { get { return colorStr; } set { colorStr = value; } }
      public int ColorInt { get { return colorInt; } set { colorInt = value; } }
      public string ColorHex { get { return colorHex; } set { colorHex = value; } }

      public override string ToString()
      {
        return ColorText;
      }
    }

    public void SetColor(Color valueColor)
    {
      try
      {
        int pos = -1;
        for (int i = 0; i < this.Items.Count; i++)
        {
          if (pos == -1)
          {
            if (((ItemColor)this.Items[i]).ColorValue == valueColor)
              pos = i;
          }
        }

        if (this.Items.Count > 0)
        {
          if (pos != -1)
          {
            this.SelectedIndex = pos;
          }
          else
          {
            this.SelectedIndex = 0;
          }
        }
      }
      catch (Exception ex)
      {
        ArbGlobal.addError("SolveRix2264", ex);
      }
    }

    public void SetColor(string valueText)
    {
      int pos = -1;
      for (int i = 0; i < this.Items.Count; i++)
      {
        if (pos == -1)
        {
          if (((ItemColor)this.Items[i]).ColorText == valueText)
            pos = i;
        }
      }

      if (this.Items.Count > 0)
      {
        if (pos != -1)
        {
          this.SelectedIndex = pos;
        }
        else
        {
          this.SelectedIndex = 0;
        }
      }
    }

    public void SetColor(int valueInt)
    {
      if (this.InvokeRequired)
        this.Invoke(new Action<int>(SetColor), new object[] { valueInt });
      else
        SetColor2(valueInt);
    }

    private void SetColor2(int valueInt)
    {
      int pos = -1;
      for (int i = 0; i < this.Items.Count; i++)
      {
        if (pos == -1)
        {
          if (((ItemColor)this.Items[i]).ColorInt == valueInt)
            pos = i;
        }
      }

      if (this.Items.Count > 0)
      {
        if (pos != -1)
        {
          this.SelectedIndex = pos;
        }
        else
        {
          this.SelectedIndex = 0;
        }
      }
    }
    #endregion

    #region Properites

    [System.ComponentModel.DefaultValue("White")]
    public string ColorText
    {
      get
      {
        if (this.SelectedIndex >= 0)
          return this.SelectedItem.ToString();
        else
          return Convert.ToString(Color.White);
      }
      set
      {
        SetColor(value);
      }
    }

    public Color ColorValue
    {
      get
      {
        if (this.SelectedIndex >= 0)
          return Color.FromName(this.SelectedItem.ToString());
        else
          return Color.White;
      }
      set
      {
        SetColor(value);
      }
    }

    [System.ComponentModel.DefaultValue(16777215)]
    public int ColorInt
    {
      get
      {
        return getColorInt();
      }
      set
      {
        SetColor(value);
      }
    }


    private int getColorInt()
    {
      if (this.InvokeRequired)
      {
        int res = 0;
        this.Invoke(new MethodInvoker(delegate () { res = getColorInt2(); }));
        return res;
      }
      else
      {
        return getColorInt2();
      }
    }


    private int getColorInt2()
    {
      return ArbConvert.ColorToInt(ColorValue);
    }

    [System.ComponentModel.DefaultValue("FFFFFF")]
    public string ColorHex
    {
      set
      {
        int valueInt = 0;
        try
        {
          valueInt = int.Parse(value, System.Globalization.NumberStyles.HexNumber);
        }
        catch
        {
          valueInt = 0;
        }
        SetColor(valueInt);
      }
    }


    #endregion

    #region Execute
    public void Execute()
    {
      try
      {
        this.Items.Clear();
        this.DropDownStyle = ComboBoxStyle.DropDownList;
        this.DrawMode = DrawMode.OwnerDrawFixed;

        Type c = typeof(Color);
        PropertyInfo[] props = c.GetProperties(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly);

        foreach (PropertyInfo info in props)
        {
          ItemColor item = new ItemColor();
          item.ColorText = info.Name;
          item.ColorValue = Color.FromName(info.Name);
          item.ColorStr = Convert.ToString(item.ColorValue);
          item.ColorHex = ArbConvert.ColorToHexString(item.ColorValue);
          item.ColorInt = int.Parse(item.ColorHex, System.Globalization.NumberStyles.HexNumber);

          this.Items.Add(item);
        }

        this.DrawItem += new DrawItemEventHandler(this.ArColorBox_DrawItem);
        this.SetColor(Color.White);
      }
      catch (Exception ex)
      {
        ArbGlobal.addError("SolveRix2263", ex);
      }
    }

    protected void ArColorBox_DrawItem(object sender, DrawItemEventArgs e)
    {
      try
      {
        e.DrawBackground();
        if (e.Index >= 0)
        {
          if (this.Items[e.Index].GetType() == typeof(ItemColor))
          {
            ItemColor item = (ItemColor)this.Items[e.Index];
            Pen borderPen = new Pen(Color.Black);
            Color fillColor = item.ColorValue;
            Brush fillBrush = new SolidBrush(fillColor);
            Graphics g = e.Graphics;
            Rectangle rect = new Rectangle();
            rect = e.Bounds;
            rect.X += 2;
            rect.Y += 1;
            rect.Height = e.Bounds.Height - 3;
            rect.Width = rect.Height;
            e.Graphics.FillRectangle(fillBrush, rect);
            e.Graphics.DrawRectangle(borderPen, rect);
            e.DrawFocusRectangle();
            g.DrawString(item.ColorText, e.Font, Brushes.Black, rect.X + rect.Width + 2, rect.Top);
          }
        }
      }
      catch (Exception ex)
      {
        ArbGlobal.addError("SolveRix2041", ex);
      }
    }

    #endregion

    #region ReloadThreadSafe

    public void setEnabled(bool value)
    {
      if (this.InvokeRequired)
        this.Invoke(new Action<bool>(setEnabled), new object[] { value });
      else
        this.Enabled = value;
    }

    #endregion

  }

}
