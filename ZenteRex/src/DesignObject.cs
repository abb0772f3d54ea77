/*
 * Keeps a report layout as a fixed pool of 1000 TFieldObject slots, plus a parallel pool of 1000
 * selection slots, and edits that layout for a designer. clearPage writes the seven band slots
 * (Page, ReportHeader, PageHeader, DetailsHeader, DetailsPage, ReportFooter, PageFooter).
 * addObject puts each child object into the first slot whose Type is None, and deleteSelect frees
 * it again. Most setters walk the selected slot indices from getSelectArray1, skip band types
 * through isTypePage, and end with setChangeObjectTrue, which sets IsChangeObject and raises
 * OnEventReportChange; saveReport clears that flag again. repairObject keeps names unique without
 * regard to case, and memoryTemp holds an undo history of up to 100 serialized snapshots driven by
 * startTemp, saveTemp and loadTemp.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using QuasaLin;
using ZenteRex.Properties;
using SolveRix;

namespace ZenteRex
{
  public class DesignObject
  {
    /// <summary>
    /// Undo history filled by ZenteRexXML.saveStream; indexTemp marks the entry taken as the
    /// current state and is -1 while the history is empty.
    /// </summary>
    private readonly MemoryStream[] memoryTemp = new MemoryStream[100];
    /// <summary>
    /// Extra height added per band in getHeightPageDesign: six strips on normal paper and one on
    /// sticker paper, so the default 30 adds 180 or 30.
    /// </summary>
    public int heightTitle = 30;

    /// <summary>
    /// The position in this array is an object's identity: selectObject entries, the row.Number set
    /// in reloadPropertes and the source argument of setFormatPainter all hold these indices.
    /// </summary>
    public ZenteRex.ZenteRexClass.TFieldObject[] fieldObject;
    private int indexTemp = -1;
    public bool IsChangeObject = false;
    /// <summary>
    /// Each entry holds an index into fieldObject, or -1 when unused. The first used entry in array
    /// order is the primary selection that single-object setters act on through getSelectIndex.
    /// </summary>
    public ZenteRex.ZenteRexClass.TSelectObject[] selectObject;

    /// <summary>
    /// Fills both pools with new instances, so any slot can be read without a null check; a failure
    /// is logged under a code and is not rethrown.
    /// </summary>
    public DesignObject()
    {
      try
      {
        fieldObject = new ZenteRexClass.TFieldObject[1000];
        for (var i = 0; i < fieldObject.Length; i++)
        {
          fieldObject[i] = new ZenteRexClass.TFieldObject();
        }
        selectObject = new ZenteRexClass.TSelectObject[1000];
        for (var i = 0; i < selectObject.Length; i++)
        {
          selectObject[i] = new ZenteRexClass.TSelectObject();
        }
      }
      catch (Exception e)
      {
        ArbGlobal.addError("ArbDBReport0070", e);
      }
    }

    /// <summary>
    /// Raised by setChangeObjectTrue and setChangeObjectFalse, and carries the new IsChangeObject
    /// value.
    /// </summary>
    public event ZenteRexClass.EventReportChange OnEventReportChange;

    /// <summary>
    /// Frees every object slot and clears the selection, then rebuilds the seven bands in a fixed
    /// order with default heights. Only Type and the sizes are written here; every other property
    /// of the reused slots keeps whatever it held.
    /// </summary>
    public void clearPage(int widthPage, int heightPage)
    {
      try
      {
        for (var i = 0; i < fieldObject.Length; i++)
        {
          fieldObject[i].Type = ZenteRexClass.TObjectType.None;
        }
        for (var i = 0; i < selectObject.Length; i++)
        {
          selectObject[i].index = -1;
        }
        // index starts at -1 and is incremented before each band, so Page lands in slot 0 and
        // PageFooter in slot 6.
        var index = -1;
        index++;
        fieldObject[index].Type = ZenteRexClass.TObjectType.Page;
        fieldObject[index].Width = widthPage;
        fieldObject[index].Height = heightPage;
        index++;
        fieldObject[index].Type = ZenteRexClass.TObjectType.ReportHeader;
        fieldObject[index].Height = 1;
        index++;
        fieldObject[index].Type = ZenteRexClass.TObjectType.PageHeader;
        fieldObject[index].Height = 175;
        index++;
        fieldObject[index].Type = ZenteRexClass.TObjectType.DetailsHeader;
        fieldObject[index].Height = 30;
        index++;
        fieldObject[index].Type = ZenteRexClass.TObjectType.DetailsPage;
        fieldObject[index].Height = 35;
        index++;
        fieldObject[index].Type = ZenteRexClass.TObjectType.ReportFooter;
        fieldObject[index].Height = 1;
        index++;
        fieldObject[index].Type = ZenteRexClass.TObjectType.PageFooter;
        fieldObject[index].Height = 150;
        // Bands with an empty Name get Type plus a number, for example "PageHeader1", or
        // "PageHeader2" when "PageHeader1" is already in use elsewhere.
        repairObject();
        // A freshly cleared layout counts as unchanged, and listeners are told so.
        setChangeObjectFalse();
      }
      catch (Exception e)
      {
        ArbGlobal.addError("ArbDBReport0067", e);
      }
    }

    public ZenteRexClass.TFieldObject getObjectPage()
    {
      return (getObject(ZenteRexClass.TObjectType.Page));
    }

    /// <summary>
    /// Design canvas height is the sum of the band heights plus one heightTitle strip per band.
    /// With clearPage defaults this is 30*6 + (1+175+30+35+1+150) = 180 + 392 = 572. On sticker
    /// paper only ReportHeader counts, so a page height of 500 copied in by setTypeStickerPaper
    /// gives 530.
    /// </summary>
    public int getHeightPageDesign()
    {
      if (getSizePaper() == ZenteRexClass.TSizePaper.StickerPaper)
      {
        return (heightTitle + getObject(ZenteRexClass.TObjectType.ReportHeader).Height);
      }
      return (heightTitle*6 + getObject(ZenteRexClass.TObjectType.ReportHeader).Height + getObject(ZenteRexClass.TObjectType.PageHeader).Height +
              getObject(ZenteRexClass.TObjectType.DetailsHeader).Height + getObject(ZenteRexClass.TObjectType.DetailsPage).Height +
              getObject(ZenteRexClass.TObjectType.ReportFooter).Height + getObject(ZenteRexClass.TObjectType.PageFooter).Height);
    }

    /// <summary>
    /// Both branches return the Page slot width, so the result does not depend on paper size.
    /// </summary>
    public int getWidthPageDesign()
    {
      if ((int) getSizePaper() > 0)
        return (getObjectPage().Width);
      return (getObjectPage().Width);
    }

    public ZenteRexClass.TSizePaper getSizePaper()
    {
      return (getObjectPage().SizePaper);
    }

    /// <summary>
    /// Rebuilds the combo with one row per slot whose Type value is above 0, in slot order. The
    /// value is Name, and the shown text is Name alone or "Name (Text)"; for example Name
    /// "TextObject1" with Text "Total" shows "TextObject1 (Total)". Number carries the slot index.
    /// </summary>
    public void reloadPropertes(ArbDBComboBox editPropertes)
    {
      editPropertes.Items.Clear();
      for (var i = 0; i < fieldObject.Length; i++)
      {
        if ((int) fieldObject[i].Type > 0)
        {
          var row = new ArbDBClass.DBRow();
          row.NameValue = fieldObject[i].Name;
          if (fieldObject[i].Text.Equals(""))
          {
            row.NameShow = fieldObject[i].Name;
          }
          else
          {
            row.NameShow = fieldObject[i].Name + " (" + fieldObject[i].Text + ")";
          }

          row.Number = i;
          editPropertes.Items.Add(row);
        }
      }
    }

    /// <summary>
    /// Returns the first slot of type t in array order, or null. getHeightPageDesign,
    /// setTypeStickerPaper and checkHeightParent use the result without a null check, so they rely
    /// on that band existing.
    /// </summary>
    public ZenteRexClass.TFieldObject getObject(ZenteRexClass.TObjectType t)
    {
      for (var i = 0; i < fieldObject.Length; i++)
      {
        if (fieldObject[i].Type == t)
        {
          return (fieldObject[i]);
        }
      }
      return (null);
    }

    /// <summary>
    /// Returns -1 when the type is missing; setWidthPage, setHeightPage and setMarginsPage use the
    /// result directly as an array index.
    /// </summary>
    public int getIndexObject(ZenteRexClass.TObjectType t)
    {
      for (var i = 0; i < fieldObject.Length; i++)
      {
        if (fieldObject[i].Type == t)
        {
          return (i);
        }
      }
      return (-1);
    }

    /// <summary>
    /// Runs two passes over used slots. The first pass names each unnamed slot as Type followed by
    /// the smallest number starting at 1 that no other slot uses. The second pass renames any slot
    /// whose name another slot also has. For two slots both named "Total", the lower-indexed one
    /// finds the other and becomes, say, "TextObject1"; when the loop reaches the higher one
    /// nothing clashes any more, so it keeps "Total".
    /// </summary>
    public void repairObject()
    {
      for (var i = 0; i < fieldObject.Length; i++)
      {
        if (((int) fieldObject[i].Type != 0) && fieldObject[i].Name.Equals(""))
        {
          var no = 1;
          var s1 = fieldObject[i].Type + no.ToString();
          // checkNameIndex is given -1 so no slot is excluded. The slot being named still has an
          // empty Name, so it cannot match itself. A match only counts when it sits at index 1 or
          // higher; slot 0 holds the Page band after clearPage.
          while (checkNameIndex(s1, -1) > 0)
          {
            no++;
            s1 = fieldObject[i].Type + no.ToString();
          }
          fieldObject[i].Name = s1;
        }
      }
      for (var i = 0; i < fieldObject.Length; i++)
      {
        if (((int) fieldObject[i].Type) > 0)
        {
          var s1 = fieldObject[i].Name;
          // The slot's own index is excluded, so only another slot with the same name counts as a
          // clash.
          if (checkNameIndex(s1, i) > 0)
          {
            var no = 1;
            s1 = fieldObject[i].Type + no.ToString();
            while (checkNameIndex(s1, i) > 0)
            {
              no++;
              s1 = fieldObject[i].Type + no.ToString();
            }
            fieldObject[i].Name = s1;
          }
        }
      }
    }

    /// <summary>
    /// Runs the Text of every TextObject through ArbLang.LatToEng loaded with ArbConst.langTurkish.
    /// Bands and all other object types are left as they are, and the layout is then marked
    /// changed.
    /// </summary>
    public void convertLanguageTr()
    {
      try
      {
        var lang = new ArbLang();
        lang.Load(ArbClass.LanguageType.LatToEng, ArbConst.langTurkish);
        var widthPage = getWidthPageDesign();
        for (var i = 0; i < fieldObject.Length; i++)
        {
          if (!isTypePage(fieldObject[i].Type))
          {
            //--TextObject
            if (fieldObject[i].Type == ZenteRexClass.TObjectType.TextObject)
            {
              var text = fieldObject[i].Text;
              text = lang.LatToEng(text);
              fieldObject[i].Text = text;
            }
          }
        }
        setChangeObjectTrue();
      }
      catch (Exception e)
      {
        ArbGlobal.addError("ArbDBReport0024", e);
      }
    }

    /// <summary>
    /// Acts on non-band slots only. A TextObject's Text passes through ArbGlobal.lang.ArbToEng when
    /// isEngOrginal is false, then through EngToLat when indexLang is not -1. When isEngOrginal is
    /// false, every non-band object is also mirrored across the page width, and its alignment, side
    /// borders and IsRightToLeft are flipped.
    /// </summary>
    public void convertLanguage(bool isEngOrginal, int indexLang)
    {
      try
      {
        var lang = new ArbLang();
        // With indexLang -1 lang stays unloaded; it is only used below under the same check.
        if (indexLang != -1)
        {
          lang.Load(ArbClass.LanguageType.EngToLat, indexLang);
        }
        var widthPage = getWidthPageDesign();
        for (var i = 0; i < fieldObject.Length; i++)
        {
          if (!isTypePage(fieldObject[i].Type))
          {
            //--TextObject
            if (fieldObject[i].Type == ZenteRexClass.TObjectType.TextObject)
            {
              var text = fieldObject[i].Text;
              if (!isEngOrginal)
              {
                text = ArbGlobal.lang.ArbToEng(text);
              }
              if (indexLang != -1)
              {
                text = lang.EngToLat(text);
              }
              fieldObject[i].Text = text;
            }
            if (!isEngOrginal)
            {
              // Mirrors the object across the page. With page width 800, Left 100 and Width 200,
              // the new Left is 500, so the right edge sits 100 from the page's right side, as the
              // left edge sat 100 from its left side.
              fieldObject[i].Left = widthPage - fieldObject[i].Left - fieldObject[i].Width;
              //--TextAlign
              if ((fieldObject[i].Type == ZenteRexClass.TObjectType.TextObject) || (fieldObject[i].Type == ZenteRexClass.TObjectType.SpecialObject) ||
                  (fieldObject[i].Type == ZenteRexClass.TObjectType.FieldObiect))
              {
                // Only Left and Right swap; any other alignment is kept.
                if (fieldObject[i].TextAlign == ZenteRexClass.TTextAlign.Left)
                {
                  fieldObject[i].TextAlign = ZenteRexClass.TTextAlign.Right;
                }
                else if (fieldObject[i].TextAlign == ZenteRexClass.TTextAlign.Right)
                {
                  fieldObject[i].TextAlign = ZenteRexClass.TTextAlign.Left;
                }
              }
              //--BorderStyle
              if (fieldObject[i].BorderStyle == ZenteRexClass.TBorderStyle.Left)
              {
                fieldObject[i].BorderStyle = ZenteRexClass.TBorderStyle.Right;
              }
              else if (fieldObject[i].BorderStyle == ZenteRexClass.TBorderStyle.Right)
              {
                fieldObject[i].BorderStyle = ZenteRexClass.TBorderStyle.Left;
              }
              else if (fieldObject[i].BorderStyle == ZenteRexClass.TBorderStyle.LeftTop)
              {
                fieldObject[i].BorderStyle = ZenteRexClass.TBorderStyle.RightTop;
              }
              else if (fieldObject[i].BorderStyle == ZenteRexClass.TBorderStyle.LeftBottom)
              {
                fieldObject[i].BorderStyle = ZenteRexClass.TBorderStyle.RightBottom;
              }
              else if (fieldObject[i].BorderStyle == ZenteRexClass.TBorderStyle.LeftTopBottom)
              {
                fieldObject[i].BorderStyle = ZenteRexClass.TBorderStyle.RightTopBottom;
              }
              else if (fieldObject[i].BorderStyle == ZenteRexClass.TBorderStyle.RightTop)
              {
                fieldObject[i].BorderStyle = ZenteRexClass.TBorderStyle.LeftTop;
              }
              else if (fieldObject[i].BorderStyle == ZenteRexClass.TBorderStyle.RightBottom)
              {
                fieldObject[i].BorderStyle = ZenteRexClass.TBorderStyle.LeftBottom;
              }
              else if (fieldObject[i].BorderStyle == ZenteRexClass.TBorderStyle.RightTopBottom)
              {
                fieldObject[i].BorderStyle = ZenteRexClass.TBorderStyle.LeftTopBottom;
              }
              // The flag is toggled rather than set. Positions, alignment, borders and this flag
              // therefore return to their first values if the mirror runs twice with the same page
              // width.
              fieldObject[i].IsRightToLeft = !fieldObject[i].IsRightToLeft;
            }
          }
        }
        setChangeObjectTrue();
      }
      catch (Exception e)
      {
        ArbGlobal.addError("ArbDBReport0024", e);
      }
    }


    /// <summary>
    /// Puts a new object of toolbox kind 1 to 5 into the first free slot, centred on (x, y), and
    /// adds it to parentPage. Nothing is added when parentPage is Page or when all 1000 slots are
    /// in use.
    /// </summary>
    public void addObject(ZenteRexClass.TObjectType parentPage, int pageTop, int x, int y, int indexToolbox, string fieldName)
    {
      try
      {
        if (parentPage != ZenteRexClass.TObjectType.Page)
        {
          var newPage = -1;
          for (var i = 0; i < fieldObject.Length; i++)
          {
            if (fieldObject[i].Type == ZenteRexClass.TObjectType.None)
            {
              newPage = i;
              break;
            }
          }
          if (newPage != -1)
          {
            fieldObject[newPage].clear();
            if (indexToolbox == 1)
            {
              fieldObject[newPage].Type = ZenteRexClass.TObjectType.TextObject;
              fieldObject[newPage].Text = ZenteRexClass.TObjectType.TextObject.ToString();
              fieldObject[newPage].Width = 60;
              fieldObject[newPage].Height = 20;
              // Centres the box on the drop point: x 200 and y 100 give Left 170 and Top 90,
              // before the pageTop shift below.
              fieldObject[newPage].Left = x - fieldObject[newPage].Width/2;
              fieldObject[newPage].Top = y - fieldObject[newPage].Height/2;
            }
            else if (indexToolbox == 2)
            {
              fieldObject[newPage].Type = ZenteRexClass.TObjectType.LineObject;
              fieldObject[newPage].Width = 50;
              fieldObject[newPage].Left = x - fieldObject[newPage].Width/2;
              // A line is one unit high, so y is used as its top directly.
              fieldObject[newPage].Top = y;
              fieldObject[newPage].Height = 1;
              fieldObject[newPage].BackColor = Color.Black;
              fieldObject[newPage].LineStyle = ZenteRexClass.TLineStyle.Single;
            }
            else if (indexToolbox == 3)
            {
              fieldObject[newPage].Type = ZenteRexClass.TObjectType.BoxObject;
              fieldObject[newPage].Width = 50;
              fieldObject[newPage].Height = 50;
              fieldObject[newPage].Left = x - fieldObject[newPage].Width/2;
              fieldObject[newPage].Top = y - fieldObject[newPage].Height/2;
              fieldObject[newPage].BackColor = Color.White;
              fieldObject[newPage].BorderColor = Color.Black;
              fieldObject[newPage].LineStyle = ZenteRexClass.TLineStyle.Single;
            }
            else if (indexToolbox == 4)
            {
              fieldObject[newPage].Type = ZenteRexClass.TObjectType.SpecialObject;
              fieldObject[newPage].Text = ZenteRexClass.TObjectType.SpecialObject.ToString();
              fieldObject[newPage].Width = 60;
              fieldObject[newPage].Height = 20;
              fieldObject[newPage].Left = x - fieldObject[newPage].Width/2;
              fieldObject[newPage].Top = y - fieldObject[newPage].Height/2;
              // The SpecialField enum comes from fieldName, and the next line replaces the
              // type-name Text set two lines earlier with fieldName.
              fieldObject[newPage].SpecialField = ZenteRexGlobal.convertSpecialField(fieldName);
              fieldObject[newPage].Text = fieldName;
            }
            else if (indexToolbox == 5)
            {
              fieldObject[newPage].Type = ZenteRexClass.TObjectType.FieldObiect;
              fieldObject[newPage].Text = ZenteRexClass.TObjectType.FieldObiect.ToString();
              fieldObject[newPage].Width = 100;
              fieldObject[newPage].Height = 20;
              fieldObject[newPage].Left = x - fieldObject[newPage].Width/2;
              fieldObject[newPage].Top = y - fieldObject[newPage].Height/2;
              fieldObject[newPage].FieldName = fieldName;
              fieldObject[newPage].Text = fieldName;
            }
            // Top is stored relative to the parent band by subtracting pageTop. For a text object
            // dropped at y 400 on a band starting at 250, this gives 400 - 10 - 250 = 140.
            fieldObject[newPage].Parent = parentPage;
            fieldObject[newPage].Top = fieldObject[newPage].Top - pageTop;
            // The new object is named, made the only selection, and the layout is marked changed.
            repairObject();
            setSelectStart(newPage);
            setChangeObjectTrue();
          }
        }
      }
      catch (Exception e)
      {
        ArbGlobal.addError("ArbDBReport0019", e);
      }
    }

    /// <summary>
    /// Returns the first used slot other than index whose Name equals name after ToUpper on both,
    /// or -1 when there is none. An index of -1 makes every slot a candidate.
    /// </summary>
    private int checkNameIndex(string name, int index)
    {
      for (var i = 0; i < fieldObject.Length; i++)
      {
        if (((int) fieldObject[i].Type != 0) && fieldObject[i].Name.ToUpper().Equals(name.ToUpper()) && (index != i))
        {
          return (i);
        }
      }
      return (-1);
    }

    /// <summary>
    /// Returns 0 when no slot has type p.
    /// </summary>
    public int getTopParent(ZenteRexClass.TObjectType p)
    {
      for (var i = 0; i < fieldObject.Length; i++)
      {
        if (fieldObject[i].Type == p)
        {
          return (fieldObject[i].Rect.Top);
        }
      }
      return (0);
    }

    /// <summary>
    /// Returns an empty Rectangle when no slot has type p.
    /// </summary>
    public Rectangle getRectParent(ZenteRexClass.TObjectType p)
    {
      for (var i = 0; i < fieldObject.Length; i++)
      {
        if (fieldObject[i].Type == p)
        {
          return (fieldObject[i].Rect);
        }
      }
      return (new Rectangle());
    }

    /// <summary>
    /// Returns true for the seven band types that clearPage creates. Most setters skip these types,
    /// so bands are not moved, recoloured or deleted through the selection.
    /// </summary>
    public bool isTypePage(ZenteRexClass.TObjectType t)
    {
      return ((t == ZenteRexClass.TObjectType.Page) || (t == ZenteRexClass.TObjectType.ReportHeader) || (t == ZenteRexClass.TObjectType.PageHeader) ||
              (t == ZenteRexClass.TObjectType.DetailsHeader) || (t == ZenteRexClass.TObjectType.DetailsPage) || (t == ZenteRexClass.TObjectType.ReportFooter) ||
              (t == ZenteRexClass.TObjectType.PageFooter));
    }

    /// <summary>
    /// With nothing selected, getSelectArray1 returns {0}, so this returns 0, which is the Page
    /// slot after clearPage. The isTypePage checks in the single-object setters then skip the
    /// write.
    /// </summary>
    public int getSelectIndex()
    {
      var no = getSelectArray1();
      var no1 = no[0];
      if (no1 < 0)
      {
        return (0);
      }
      return (no1);
    }

    public int getSelectCount()
    {
      var no = 0;
      for (var i = 0; i < selectObject.Length; i++)
      {
        if (selectObject[i].index >= 0)
        {
          no++;
        }
      }
      return (no);
    }

    /// <summary>
    /// Counts the used selection entries, then copies them in selection-slot order. An empty
    /// selection gives a one-element array holding 0 rather than an empty array, so loops over the
    /// result visit slot 0 when nothing is selected.
    /// </summary>
    public int[] getSelectArray1()
    {
      var no = 0;
      for (var i = 0; i < selectObject.Length; i++)
      {
        if (selectObject[i].index >= 0)
        {
          no++;
        }
      }
      if (no == 0)
      {
        return (new int[1]);
      }
      var result = new int[no];
      var j = -1;
      for (var i = 0; i < selectObject.Length; i++)
      {
        if (selectObject[i].index >= 0)
        {
          j++;
          result[j] = selectObject[i].index;
        }
      }
      return (result);
    }

    public bool isSelectIndex(int index)
    {
      for (var i = 0; i < selectObject.Length; i++)
      {
        if (selectObject[i].index == index)
        {
          return (true);
        }
      }
      return (false);
    }

    /// <summary>
    /// Returns the selection entry holding index, or null.
    /// </summary>
    public ZenteRexClass.TSelectObject getSelectObject(int index)
    {
      for (var i = 0; i < selectObject.Length; i++)
      {
        if (selectObject[i].index == index)
        {
          return (selectObject[i]);
        }
      }
      return (null);
    }

    public void setWidthPage(int w)
    {
      var index = getIndexObject(ZenteRexClass.TObjectType.Page);
      fieldObject[index].Width = w;
      setChangeObjectTrue();
    }

    public void setHeightPage(int w)
    {
      var index = getIndexObject(ZenteRexClass.TObjectType.Page);
      fieldObject[index].Height = w;
      setChangeObjectTrue();
    }

    public void setMarginsPage(int m)
    {
      var index = getIndexObject(ZenteRexClass.TObjectType.Page);
      fieldObject[index].Margins = m;
      setChangeObjectTrue();
    }

    /// <summary>
    /// Collapses the layout to one band: ReportHeader takes the full page height and the other five
    /// bands get height 0. No change event is raised here; setSelectSizePaper raises it afterwards.
    /// </summary>
    public void setTypeStickerPaper()
    {
      getObject(ZenteRexClass.TObjectType.ReportHeader).Height = getObject(ZenteRexClass.TObjectType.Page).Height;
      getObject(ZenteRexClass.TObjectType.PageHeader).Height = 0;
      getObject(ZenteRexClass.TObjectType.DetailsHeader).Height = 0;
      getObject(ZenteRexClass.TObjectType.DetailsPage).Height = 0;
      getObject(ZenteRexClass.TObjectType.ReportFooter).Height = 0;
      getObject(ZenteRexClass.TObjectType.PageFooter).Height = 0;
    }

    /// <summary>
    /// Gives every selected non-band object the same left edge l.
    /// </summary>
    public void setSelectLeft(int l)
    {
      var arr = getSelectArray1();
      foreach (var i in arr)
      {
        if (!isTypePage(fieldObject[i].Type))
        {
          fieldObject[i].Left = l;
        }
      }
      setChangeObjectTrue();
    }

    /// <summary>
    /// Centres each object on c; c 300 and Width 100 give Left 250, and odd widths round down
    /// through integer division.
    /// </summary>
    public void setSelectCenter(int c)
    {
      var arr = getSelectArray1();
      foreach (var i in arr)
      {
        if (!isTypePage(fieldObject[i].Type))
        {
          fieldObject[i].Left = c - fieldObject[i].Width/2;
        }
      }
      setChangeObjectTrue();
    }

    /// <summary>
    /// Right-aligns each object to r; r 500 and Width 120 give Left 380.
    /// </summary>
    public void setSelectRight(int r)
    {
      var arr = getSelectArray1();
      foreach (var i in arr)
      {
        if (!isTypePage(fieldObject[i].Type))
        {
          fieldObject[i].Left = r - fieldObject[i].Width;
        }
      }
      setChangeObjectTrue();
    }

    /// <summary>
    /// Only this alignment setter calls repairParent after moving objects; setSelectMiddle and
    /// setSelectBootom do not.
    /// </summary>
    public void setSelectTop(int t)
    {
      var arr = getSelectArray1();
      foreach (var i in arr)
      {
        if (!isTypePage(fieldObject[i].Type))
        {
          fieldObject[i].Top = t;
        }
      }
      repairParent();
      setChangeObjectTrue();
    }

    public void setSelectMiddle(int m)
    {
      var arr = getSelectArray1();
      foreach (var i in arr)
      {
        if (!isTypePage(fieldObject[i].Type))
        {
          fieldObject[i].Top = m - fieldObject[i].Height/2;
        }
      }
      setChangeObjectTrue();
    }

    public void setSelectBootom(int b)
    {
      var arr = getSelectArray1();
      foreach (var i in arr)
      {
        if (!isTypePage(fieldObject[i].Type))
        {
          fieldObject[i].Top = b - fieldObject[i].Height;
        }
      }
      setChangeObjectTrue();
    }

    /// <summary>
    /// A width of 0 or less becomes 1. The Page band passes the type check so the page width can be
    /// edited while it is selected; the other bands are skipped.
    /// </summary>
    public void setSelectWidth(int w)
    {
      if (w <= 0)
      {
        w = 1;
      }
      var arr = getSelectArray1();
      foreach (var i in arr)
      {
        if (!isTypePage(fieldObject[i].Type) || (fieldObject[i].Type == ZenteRexClass.TObjectType.Page))
        {
          fieldObject[i].Width = w;
        }
      }
      setChangeObjectTrue();
    }

    /// <summary>
    /// Writes h to every selected slot, bands included. Only non-band objects are raised to 1 when
    /// the result is 0 or less, so a band keeps the value as given, which allows 0.
    /// </summary>
    public void setSelectHeight(int h)
    {
      var arr = getSelectArray1();
      foreach (var i in arr)
      {
        fieldObject[i].Height = h;
        if ((fieldObject[i].Height <= 0) && !isTypePage(fieldObject[i].Type))
        {
          fieldObject[i].Height = 1;
        }
      }
      repairParent();
      setChangeObjectTrue();
    }

    /// <summary>
    /// Called after setSelectTop and setSelectHeight. This base version changes nothing and returns
    /// true; it is virtual so a derived class can replace it.
    /// </summary>
    public virtual bool repairParent()
    {
      return(true);
    }
    
    /// <summary>
    /// Has no band check, so a selected band's Margins changes too.
    /// </summary>
    public void setSelectMargins(int h)
    {
      var arr = getSelectArray1();
      foreach (var i in arr)
      {
        fieldObject[i].Margins = h;
      }
      setChangeObjectTrue();
    }

    /// <summary>
    /// Has no band check, so a selected band's LineThickness changes too.
    /// </summary>
    public void setSelectLineThickness(int h)
    {
      var arr = getSelectArray1();
      foreach (var i in arr)
      {
        fieldObject[i].LineThickness = h;
      }
      setChangeObjectTrue();
    }

    /// <summary>
    /// Acts on the primary selection only; the change flag is raised even when that slot is a band
    /// and nothing was written.
    /// </summary>
    public void setSelectTextFormula(string n)
    {
      var index = getSelectIndex();
      if (!isTypePage(fieldObject[index].Type))
      {
        fieldObject[index].TextFormula = n;
      }
      setChangeObjectTrue();
    }

    public void setSelectFieldList(string n)
    {
      var index = getSelectIndex();
      if (!isTypePage(fieldObject[index].Type))
      {
        fieldObject[index].FieldList = n;
      }
      setChangeObjectTrue();
    }

    public void setSelectWorkFormula(string n)
    {
      var index = getSelectIndex();
      if (!isTypePage(fieldObject[index].Type))
      {
        fieldObject[index].WorkFormula = n;
      }
      setChangeObjectTrue();
    }

    /// <summary>
    /// SizePaper is stored only when the primary selection is the Page slot. StickerPaper still
    /// collapses the bands even when it is not stored.
    /// </summary>
    public void setSelectSizePaper(ZenteRexClass.TSizePaper s)
    {
      var index = getSelectIndex();
      if (fieldObject[index].Type == ZenteRexClass.TObjectType.Page)
      {
        fieldObject[index].SizePaper = s;
      }
      if (s == ZenteRexClass.TSizePaper.StickerPaper)
      {
        setTypeStickerPaper();
      }
      setChangeObjectTrue();
    }

    public void setSelectMathFormula(string n)
    {
      var index = getSelectIndex();
      if (!isTypePage(fieldObject[index].Type))
      {
        fieldObject[index].MathFormula = n;
      }
      setChangeObjectTrue();
    }

    public void setSelectText(string t)
    {
      var index = getSelectIndex();
      if (!isTypePage(fieldObject[index].Type))
      {
        fieldObject[index].Text = t;
      }
      setChangeObjectTrue();
    }

    public void setSelectBorderColor(Color c)
    {
      var arr = getSelectArray1();
      foreach (var i in arr)
      {
        if (!isTypePage(fieldObject[i].Type))
        {
          fieldObject[i].BorderColor = c;
        }
      }
      setChangeObjectTrue();
    }

    /// <summary>
    /// Ignores the selection and recolours every used non-band object whose LineStyle value is
    /// above 0.
    /// </summary>
    public void setSelectBorderColorALL(Color c)
    {
      for (var i = 0; i < fieldObject.Length; i++)
      {
        if (!isTypePage(fieldObject[i].Type) && ((int) fieldObject[i].Type > 0))
        {
          if ((int) fieldObject[i].LineStyle > 0)
          {
            fieldObject[i].BorderColor = c;
          }
        }
      }
      setChangeObjectTrue();
    }

    public void setSelectTextColor(Color c)
    {
      var arr = getSelectArray1();
      foreach (var i in arr)
      {
        if (!isTypePage(fieldObject[i].Type))
        {
          fieldObject[i].TextColor = c;
        }
      }
      setChangeObjectTrue();
    }

    public void setSelectBackColor(Color c)
    {
      var arr = getSelectArray1();
      foreach (var i in arr)
      {
        if (!isTypePage(fieldObject[i].Type))
        {
          fieldObject[i].BackColor = c;
          fieldObject[i].IsTransparent = false;
        }
      }
      setChangeObjectTrue();
    }

    public void setSelectLineStyle(ZenteRexClass.TLineStyle l)
    {
      var arr = getSelectArray1();
      foreach (var i in arr)
      {
        if (!isTypePage(fieldObject[i].Type))
        {
          fieldObject[i].LineStyle = l;
        }
      }
      setChangeObjectTrue();
    }

    /// <summary>
    /// Ignores the selection and replaces the style only on used non-band objects whose LineStyle
    /// value is already above 0.
    /// </summary>
    public void setSelectLineStyleAll(ZenteRexClass.TLineStyle l)
    {
      for (var i = 0; i < fieldObject.Length; i++)
      {
        if (!isTypePage(fieldObject[i].Type) && ((int) fieldObject[i].Type > 0))
        {
          if ((int) fieldObject[i].LineStyle > 0)
          {
            fieldObject[i].LineStyle = l;
          }
        }
      }
      setChangeObjectTrue();
    }

    /// <summary>
    /// Ignores the selection and sets the flag on every used non-band object.
    /// </summary>
    public void setRightToLeftAll(bool l)
    {
      for (var i = 0; i < fieldObject.Length; i++)
      {
        if (!isTypePage(fieldObject[i].Type) && ((int) fieldObject[i].Type > 0))
        {
          fieldObject[i].IsRightToLeft = l;
        }
      }
      setChangeObjectTrue();
    }

    /// <summary>
    /// A data field's Text is reset to its FieldName when its format changes.
    /// </summary>
    public void setSelectFormatField(ZenteRexClass.TFormatField f)
    {
      var arr = getSelectArray1();
      foreach (var i in arr)
      {
        if (!isTypePage(fieldObject[i].Type))
        {
          fieldObject[i].FormatField = f;
          if (fieldObject[i].Type == ZenteRexClass.TObjectType.FieldObiect)
          {
            fieldObject[i].Text = fieldObject[i].FieldName;
          }
        }
      }
      setChangeObjectTrue();
    }

    public void setSelectBorderStyle(ZenteRexClass.TBorderStyle b)
    {
      var arr = getSelectArray1();
      foreach (var i in arr)
      {
        if (!isTypePage(fieldObject[i].Type))
        {
          fieldObject[i].BorderStyle = b;
        }
      }
      setChangeObjectTrue();
    }


    /// <summary>
    /// Text follows the enum: the SpecialObject type name when f is None, otherwise the enum
    /// member's name.
    /// </summary>
    public void setSelectSpecialField(ZenteRexClass.TSpecialField f)
    {
      var index = getSelectIndex();
      if (!isTypePage(fieldObject[index].Type))
      {
        fieldObject[index].SpecialField = f;
        if (f == ZenteRexClass.TSpecialField.None)
        {
          fieldObject[index].Text = ZenteRexClass.TObjectType.SpecialObject.ToString();
        }
        else
        {
          fieldObject[index].Text = f.ToString();
        }
      }
      setChangeObjectTrue();
    }

    public void setSelectImageBox(ZenteRexClass.TImageBox f)
    {
      var index = getSelectIndex();
      if (!isTypePage(fieldObject[index].Type))
      {
        fieldObject[index].ImageBox = f;
      }
      setChangeObjectTrue();
    }

    /// <summary>
    /// Page is refused as a parent, and band slots are never reparented.
    /// </summary>
    public void setSelectParentField(ZenteRexClass.TObjectType p)
    {
      if (p != ZenteRexClass.TObjectType.Page)
      {
        var arr = getSelectArray1();
        foreach (var i in arr)
        {
          if (!isTypePage(fieldObject[i].Type))
          {
            fieldObject[i].Parent = p;
          }
        }
        setChangeObjectTrue();
      }
    }

    public void setSelectTransparent(bool t)
    {
      var arr = getSelectArray1();
      foreach (var i in arr)
      {
        if (!isTypePage(fieldObject[i].Type))
        {
          fieldObject[i].IsTransparent = t;
        }
      }
      setChangeObjectTrue();
    }

    public void setZero(bool z)
    {
      var arr = getSelectArray1();
      foreach (var i in arr)
      {
        if (!isTypePage(fieldObject[i].Type))
        {
          fieldObject[i].IsZero = z;
        }
      }
      setChangeObjectTrue();
    }
    public void setAutoHide(bool z)
    {
      var arr = getSelectArray1();
      foreach (var i in arr)
      {
        if (!isTypePage(fieldObject[i].Type))
        {
          fieldObject[i].IsAutoHide = z;
        }
      }
      setChangeObjectTrue();
    }
 
    /// <summary>
    /// Has no band check, so selected bands get the flag as well.
    /// </summary>
    public void setRightToLeft(bool r)
    {
      var arr = getSelectArray1();
      foreach (var i in arr)
      {
        fieldObject[i].IsRightToLeft = r;
      }
      setChangeObjectTrue();
    }

    public void setTextAlign(ZenteRexClass.TTextAlign t)
    {
      var arr = getSelectArray1();
      foreach (var i in arr)
      {
        if (!isTypePage(fieldObject[i].Type))
        {
          fieldObject[i].TextAlign = t;
        }
      }
      setChangeObjectTrue();
    }

    public void setLineAlign(ZenteRexClass.TLineAlign t)
    {
      var arr = getSelectArray1();
      foreach (var i in arr)
      {
        if (!isTypePage(fieldObject[i].Type))
        {
          fieldObject[i].LineAlign = t;
        }
      }
      setChangeObjectTrue();
    }

    public void setFontName(string n)
    {
      var arr = getSelectArray1();
      foreach (var i in arr)
      {
        if (!isTypePage(fieldObject[i].Type))
        {
          fieldObject[i].FontName = n;
        }
      }
      setChangeObjectTrue();
    }

    /// <summary>
    /// A size of 0 or less becomes 8.
    /// </summary>
    public void setFontSize(int s)
    {
      if (s <= 0)
      {
        s = 8;
      }
      var arr = getSelectArray1();
      foreach (var i in arr)
      {
        if (!isTypePage(fieldObject[i].Type))
        {
          fieldObject[i].FontSize = s;
        }
      }
      setChangeObjectTrue();
    }

    public void setFontBold(bool b)
    {
      var arr = getSelectArray1();
      foreach (var i in arr)
      {
        if (!isTypePage(fieldObject[i].Type))
        {
          fieldObject[i].IsFontBold = b;
        }
      }
      setChangeObjectTrue();
    }

    public void setFontItalic(bool b)
    {
      var arr = getSelectArray1();
      foreach (var i in arr)
      {
        if (!isTypePage(fieldObject[i].Type))
        {
          fieldObject[i].IsFontItalic = b;
        }
      }
      setChangeObjectTrue();
    }

    public void setFontUnderline(bool b)
    {
      var arr = getSelectArray1();
      foreach (var i in arr)
      {
        if (!isTypePage(fieldObject[i].Type))
        {
          fieldObject[i].IsFontUnderline = b;
        }
      }
      setChangeObjectTrue();
    }

    public void setFontStrikeout(bool s)
    {
      var arr = getSelectArray1();
      foreach (var i in arr)
      {
        if (!isTypePage(fieldObject[i].Type))
        {
          fieldObject[i].IsFontStrikeout = s;
        }
      }
      setChangeObjectTrue();
    }

    /// <summary>
    /// The add* methods shift or grow each selected non-band object by a delta, with no clamping
    /// and no repairParent call; a negative delta can leave a size at 0 or below.
    /// </summary>
    public void addLeft(int l)
    {
      var arr = getSelectArray1();
      foreach (var i in arr)
      {
        if (!isTypePage(fieldObject[i].Type))
        {
          fieldObject[i].Left += l;
        }
      }
      setChangeObjectTrue();
    }

    public void addWidth(int l)
    {
      var arr = getSelectArray1();
      foreach (var i in arr)
      {
        if (!isTypePage(fieldObject[i].Type))
        {
          fieldObject[i].Width += l;
        }
      }
      setChangeObjectTrue();
    }

    public void addTop(int t)
    {
      var arr = getSelectArray1();
      foreach (var i in arr)
      {
        if (!isTypePage(fieldObject[i].Type))
        {
          fieldObject[i].Top += t;
        }
      }
      setChangeObjectTrue();
    }

    public void addHeight(int t)
    {
      var arr = getSelectArray1();
      foreach (var i in arr)
      {
        if (!isTypePage(fieldObject[i].Type))
        {
          fieldObject[i].Height += t;
        }
      }
      setChangeObjectTrue();
    }

    /// <summary>
    /// t is the index of the source slot. Its formatting is passed to the primary selection through
    /// TFieldObject.setFormatPainter.
    /// </summary>
    public void setFormatPainter(int t)
    {
      var i = getSelectIndex();
      if (!isTypePage(fieldObject[i].Type))
      {
        fieldObject[i].setFormatPainter(fieldObject[t]);
      }
      setChangeObjectTrue();
    }

    /// <summary>
    /// If the new name clashes, repairObject renames whichever of the two slots has the lower
    /// index, so the edited slot keeps the name only when it sits after the other one.
    /// </summary>
    public void setSelectName(string n)
    {
      var index = getSelectIndex();
      if (!isTypePage(fieldObject[index].Type))
      {
        fieldObject[index].Name = n;
      }
      repairObject();
      setChangeObjectTrue();
    }

    /// <summary>
    /// Deleted slots become free for addObject; their other properties remain until addObject calls
    /// clear on them.
    /// </summary>
    public void deleteSelect()
    {
      var arr = getSelectArray1();
      foreach (var i in arr)
      {
        if (!isTypePage(fieldObject[i].Type))
        {
          fieldObject[i].Type = ZenteRexClass.TObjectType.None;
        }
      }
      setChangeObjectTrue();
    }

    /// <summary>
    /// Name is emptied so repairObject gives the slot a fresh Type-plus-number name.
    /// </summary>
    public void setFieldName(string f)
    {
      var index = getSelectIndex();
      if (!isTypePage(fieldObject[index].Type))
      {
        fieldObject[index].FieldName = f;
        fieldObject[index].Text = f;
        fieldObject[index].Name = "";
      }
      repairObject();
      setChangeObjectTrue();
    }

    /// <summary>
    /// Empties the selection; an index of -1 leaves it empty, and any other index becomes the only
    /// entry, in slot 0.
    /// </summary>
    public void setSelectStart(int index)
    {
      for (var i = 0; i < selectObject.Length; i++)
      {
        selectObject[i].index = -1;
      }
      if (index != -1)
      {
        selectObject[0].index = index;
      }
    }

    /// <summary>
    /// Stores index in the first unused selection entry.
    /// </summary>
    public void addSelectIndex(int index)
    {
      var p = -1;
      for (var i = 0; i < selectObject.Length; i++)
      {
        if (selectObject[i].index == -1)
        {
          p = i;
          break;
        }
      }
      selectObject[p].index = index;
    }

    /// <summary>
    /// Without Ctrl the click replaces the selection; with Ctrl it toggles index. A removal leaves
    /// a hole that the next addSelectIndex fills, so array order, and with it the primary
    /// selection, can differ from click order.
    /// </summary>
    public void addSelectCtrl(int index, bool isKeyCtrl)
    {
      if (!isKeyCtrl)
      {
        setSelectStart(index);
      }
      else
      {
        if (isSelectIndex(index))
        {
          for (var i = 0; i < selectObject.Length; i++)
          {
            if (selectObject[i].index == index)
            {
              selectObject[i].index = -1;
            }
          }
        }
        else
        {
          addSelectIndex(index);
        }
      }
    }

    /// <summary>
    /// Selects every used non-band object in slot order.
    /// </summary>
    public void selectAllObject()
    {
      for (var i = 0; i < selectObject.Length; i++)
      {
        selectObject[i].index = -1;
      }
      for (var i = 0; i < fieldObject.Length; i++)
      {
        if (((int) fieldObject[i].Type != 0) && !isTypePage(fieldObject[i].Type))
        {
          addSelectIndex(i);
        }
      }
    }

    /// <summary>
    /// Scales or shifts every used non-band object regardless of the selection; an addition of 0
    /// returns without marking a change. With isRate, addition is a percentage truncated toward
    /// zero: 10 turns Width 155 into 155 + (int)15.5 = 170. Without it, addition is added directly
    /// to both position and size. isAll scales position, size, margins, line thickness and font
    /// size together and overrides isWidth and isRate.
    /// </summary>
    public void addSizeRatioObjectAll(double addition, bool isRate, bool isWidth, bool isAll)
    {
      if (addition != 0)
      {
        var rate = addition/100;
        var isStickerPaper = getSizePaper() == ZenteRexClass.TSizePaper.StickerPaper;
        for (var i = 0; i < fieldObject.Length; i++)
        {
          #region StickerPaper

          // On sticker paper with isAll, the Page and ReportHeader bands are scaled too, so the
          // single band keeps pace with its content.
          if (isStickerPaper)
          {
            if (isAll && (fieldObject[i].Type == ZenteRexClass.TObjectType.Page))
            {
              fieldObject[i].Width += (int) (rate*fieldObject[i].Width);
              fieldObject[i].Height += (int) (rate*fieldObject[i].Height);
            }
            if (isAll && (fieldObject[i].Type == ZenteRexClass.TObjectType.ReportHeader))
            {
              fieldObject[i].Width += (int) (rate*fieldObject[i].Width);
              fieldObject[i].Height += (int) (rate*fieldObject[i].Height);
            }
          }
          #endregion StickerPaper

          if (!isTypePage(fieldObject[i].Type) && ((int) fieldObject[i].Type > 0))
          {
            if (isAll)
            {
              fieldObject[i].Left += (int) (rate*fieldObject[i].Left);
              fieldObject[i].Width += (int) (rate*fieldObject[i].Width);
              fieldObject[i].Top += (int) (rate*fieldObject[i].Top);
              fieldObject[i].Height += (int) (rate*fieldObject[i].Height);
              fieldObject[i].Margins += (int) (rate*fieldObject[i].Margins);
              fieldObject[i].LineThickness += (int) (rate*fieldObject[i].LineThickness);
              fieldObject[i].FontSize += (int) (rate*fieldObject[i].FontSize);
            }
            else
            {
              if (isWidth)
              {
                if (isRate)
                {
                  fieldObject[i].Left += (int) (rate*fieldObject[i].Left);
                  fieldObject[i].Width += (int) (rate*fieldObject[i].Width);
                }
                else
                {
                  fieldObject[i].Left += (int) addition;
                  fieldObject[i].Width += (int) addition;
                }
              }
              else
              {
                if (isRate)
                {
                  fieldObject[i].Top += (int) (rate*fieldObject[i].Top);
                  fieldObject[i].Height += (int) (rate*fieldObject[i].Height);
                }
                else
                {
                  fieldObject[i].Top += (int) addition;
                  fieldObject[i].Height += (int) addition;
                }
              }
            }
          }
        }
        // Grows any band that no longer holds its children after the resize.
        checkHeightParent();
        setChangeObjectTrue();
      }
    }

    /// <summary>
    /// Fires the event on every call, even when the flag was already true.
    /// </summary>
    public void setChangeObjectTrue()
    {
      IsChangeObject = true;
      if (OnEventReportChange != null)
      {
        OnEventReportChange(this, new EventArgs(), IsChangeObject);
      }
    }

    public void setChangeObjectFalse()
    {
      IsChangeObject = false;
      if (OnEventReportChange != null)
      {
        OnEventReportChange(this, new EventArgs(), IsChangeObject);
      }
    }

    /// <summary>
    /// Writes the whole pool through ZenteRexXML.saveFile and stores the path in
    /// ArbReg.lastDesignFile. The flag is cleared only after saveFile returns; an exception from it
    /// leaves the flag set and propagates, since this method has no try block.
    /// </summary>
    public void saveReport(string file)
    {
      var d = new ZenteRexXML();
      d.saveFile(file, fieldObject);
      if (!ArbReg.lastDesignFile.Equals(file))
      {
        ArbReg.lastDesignFile = file;
      }
      setChangeObjectFalse();
    }

    /// <summary>
    /// Skipped on sticker paper. Otherwise each parent band grows until its Height reaches the
    /// child's Top + Height, with Top relative to the band, and is never shrunk. A child at Top 120
    /// with Height 30 in a PageHeader 100 high makes the header 150.
    /// </summary>
    public void checkHeightParent()
    {
      if (getObjectPage().SizePaper != ZenteRexClass.TSizePaper.StickerPaper)
      {
        for (var i = 0; i < fieldObject.Length; i++)
        {
          if (((int) fieldObject[i].Type != 0) && !isTypePage(fieldObject[i].Type))
          {
            var yy = fieldObject[i].Top + fieldObject[i].Height;
            if (getObject(fieldObject[i].Parent).Height < yy)
            {
              var ff = getObject(fieldObject[i].Parent);
              ff.Height = fieldObject[i].Top + fieldObject[i].Height;
            }
          }
        }
      }
    }

    /// <summary>
    /// Closes and drops every snapshot, then saves the current layout as entry 0. That entry is the
    /// oldest state loadTemp can return to.
    /// </summary>
    public void startTemp()
    {
      try
      {
        indexTemp = -1;
        for (var i = 0; i < memoryTemp.Length; i++)
        {
          if (memoryTemp[i] != null)
          {
            memoryTemp[i].Close();
          }
          memoryTemp[i] = null;
        }
        saveTemp();
      }
      catch (Exception e)
      {
        ArbGlobal.addError("ArbDBReport0086", e);
      }
    }

    public void saveTemp()
    {
      try
      {
        // When all 100 entries are used, startTemp first saves the current layout as entry 0; the
        // increment below then writes the same layout again as entry 1. After a loadTemp, a save
        // overwrites the entry that follows the current one.
        if (indexTemp + 1 >= memoryTemp.Length)
        {
          startTemp();
        }
        indexTemp++;
        var d = new ZenteRexXML();
        memoryTemp[indexTemp] = d.saveStream(fieldObject);
      }
      catch (Exception e)
      {
        ArbGlobal.addError("ArbDBReport0088", e);
      }
    }

    /// <summary>
    /// Steps back one entry and loads it into fieldObject by ref, so the array itself may be
    /// replaced. At index 0 nothing happens. After startTemp and two saveTemp calls indexTemp is 2,
    /// and the first loadTemp restores entry 1. No change event is raised.
    /// </summary>
    public void loadTemp()
    {
      try
      {
        if (indexTemp > 0)
        {
          indexTemp--;
          var d = new ZenteRexXML();
          d.loadStream(memoryTemp[indexTemp], ref fieldObject);
        }
      }
      catch (Exception e)
      {
        ArbGlobal.addError("ArbDBReport0089", e);
      }
    }

    /// <summary>
    /// Returns the first used non-band object whose Rect left or right edge equals x exactly, or
    /// -1.
    /// </summary>
    public int getObjectX(int x)
    {
      for (var i = 0; i < fieldObject.Length; i++)
      {
        if (!isTypePage(fieldObject[i].Type) && ((int) fieldObject[i].Type > 0))
        {
          if ((fieldObject[i].Rect.Left == x) || (fieldObject[i].Rect.Right == x))
          {
            return (i);
          }
        }
      }
      return (-1);
    }

    /// <summary>
    /// Returns the first used non-band object whose Rect top or bottom edge equals y exactly, or
    /// -1.
    /// </summary>
    public int getObjectY(int y)
    {
      for (var i = 0; i < fieldObject.Length; i++)
      {
        if (!isTypePage(fieldObject[i].Type) && ((int) fieldObject[i].Type > 0))
        {
          if ((fieldObject[i].Rect.Top == y) || (fieldObject[i].Rect.Bottom == y))
          {
            return (i);
          }
        }
      }
      return (-1);
    }

    //--getSelectSize
    public int getSelectLeft()
    {
      // These readers use the primary selection and return -1 when it is a band, including the
      // empty-selection case that resolves to slot 0. Halves use integer division, so Left 100
      // with Width 61 gives a centre of 130.
      var index = getSelectIndex();
      if (!isTypePage(fieldObject[index].Type))
      {
        return (fieldObject[index].Left);
      }
      return (-1);
    }

    public int getSelectRight()
    {
      var index = getSelectIndex();
      if (!isTypePage(fieldObject[index].Type))
      {
        return (fieldObject[index].Left + fieldObject[index].Width);
      }
      return (-1);
    }

    public int getSelectCenter()
    {
      var index = getSelectIndex();
      if (!isTypePage(fieldObject[index].Type))
      {
        return (fieldObject[index].Left + fieldObject[index].Width/2);
      }
      return (-1);
    }

    public int getSelectTop()
    {
      var index = getSelectIndex();
      if (!isTypePage(fieldObject[index].Type))
      {
        return (fieldObject[index].Top);
      }
      return (-1);
    }

    public int getSelectMiddle()
    {
      var index = getSelectIndex();
      if (!isTypePage(fieldObject[index].Type))
      {
        return (fieldObject[index].Top + fieldObject[index].Height/2);
      }
      return (-1);
    }

    public int getSelectBottom()
    {
      var index = getSelectIndex();
      if (!isTypePage(fieldObject[index].Type))
      {
        return (fieldObject[index].Top + fieldObject[index].Height);
      }
      return (-1);
    }

    public int getSelectWidth()
    {
      var index = getSelectIndex();
      if (!isTypePage(fieldObject[index].Type))
      {
        return (fieldObject[index].Width);
      }
      return (-1);
    }

    public int getSelectHeight()
    {
      var index = getSelectIndex();
      if (!isTypePage(fieldObject[index].Type))
      {
        return (fieldObject[index].Height);
      }
      return (-1);
    }
  }
}
