/*
 * Saves a form's location and size as attributes on a single root element in an XML file, and Load
 * applies them back to the form. Both methods silently ignore failures, leaving the file or the
 * form as it was.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using System.Drawing;

namespace AmazonSearch
{
    class SaveWindowPosition
    {
        Form _form = null;
        string _settingFileName;
        string _rootStr = "root";
        string _xLocStr = "xLocation";
        string _yLocStr = "yLocation";
        string _widthStr = "width";
        string _heightStr = "height";

        public SaveWindowPosition(Form from, string settingFileName)
        {
            this._form = from;
            this._settingFileName = settingFileName;
        }

        public void Save()
        {
            // Nothing is written while the form is minimized or maximized, so the last
            // normal-state bounds in the file are kept.
            if (_form.WindowState == FormWindowState.Normal)
            {
                XmlDocument xd = new XmlDocument();
                XmlElement xe = xd.CreateElement(this._rootStr);
                xd.AppendChild(xe);

                // X位置
                XmlAttribute xAtr = xd.CreateAttribute(this._xLocStr);
                xAtr.Value = this._form.Location.X.ToString();
                xe.Attributes.Append(xAtr);

                // Y位置
                XmlAttribute yAtr = xd.CreateAttribute(this._yLocStr);
                yAtr.Value = this._form.Location.Y.ToString();
                xe.Attributes.Append(yAtr);

                // Width
                XmlAttribute xWid = xd.CreateAttribute(this._widthStr);
                xWid.Value = this._form.Width.ToString();
                xe.Attributes.Append(xWid);

                // Height
                XmlAttribute yhei = xd.CreateAttribute(this._heightStr);
                yhei.Value = this._form.Height.ToString();
                xe.Attributes.Append(yhei);

                // A failed write, for example to a missing folder, is ignored and the file keeps
                // its earlier contents.
                try
                {
                    xd.Save(this._settingFileName);
                }
                catch
                {
                }
            }
        }

        public void Load()
        {
            // A missing file or attribute makes the load stop: GetAttribute gives an empty string,
            // Int32.Parse throws on it, and the catch leaves the form's bounds untouched, since
            // they are only set after all four values have parsed.
            try
            {
                XmlDocument xd = new XmlDocument();
                xd.Load(this._settingFileName);
                XmlElement xe = xd.DocumentElement;

                int xLoc = Int32.Parse(xe.GetAttribute(this._xLocStr));
                int yLoc = Int32.Parse(xe.GetAttribute(this._yLocStr));
                int width = Int32.Parse(xe.GetAttribute(this._widthStr));
                int height = Int32.Parse(xe.GetAttribute(this._heightStr));

                // The values are applied as read, with no check that they fall on a visible
                // screen.
                this._form.Location = new Point(xLoc, yLoc);
                this._form.Size = new Size(width, height);
                
            }
            catch
            {
            }

        }
    }
}
