/*
 * Shows posted notifications as a scrolling list, newest on top, with a text box that shows the
 * details of the selected item. Register subscribes to Notification.NotificationPosted. Each
 * posted notification is wrapped in a ucNotificationItem2, added to both _notificationItems and
 * the container panel, and the form is shown. Add, Remove and Clear each update both collections
 * together, relayout the container and refresh the count label and empty-state view. Item
 * positions are set by hand in DoLayout, which runs on every layout pass of the container.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TalviRen;
using AltaNix;
using NLog;
using AltaNix.Controls;

namespace AltaNix.Forms
{
  public partial class NotificationForm2 : SingleInstanceForm
  {
    /// <summary>
    /// Holds the item controls in place of the designer's table panel. GrowAndShrink sizing makes
    /// it fit its children, so the scroller can scroll over them.
    /// </summary>
    private Panel _notificationContainer;
    /// <summary>
    /// Items in posting order. It must hold the same items as the container's Controls, because
    /// DoLayout positions only what is in this list.
    /// </summary>
    private List<ucNotificationItem2> _notificationItems = new List<ucNotificationItem2>();

    public NotificationForm2()
    {
      InitializeComponent();

      this.panelScroller.BorderStyle = BorderStyle.Fixed3D;

      tableLayoutNotifications.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
      tableLayoutNotifications.RowStyles.Clear();
      tableLayoutNotifications.RowCount = 0;
      tableLayoutNotifications.ColumnStyles.Clear();
      tableLayoutNotifications.ColumnCount = 1;
      tableLayoutNotifications.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));

      panelScroller.Controls.Remove(tableLayoutNotifications);

      _notificationContainer = new Panel();
      _notificationContainer.AutoSize = true;
      _notificationContainer.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      _notificationContainer.Location = new Point(0, 0);
      panelScroller.Controls.Add(_notificationContainer);
      // Every layout pass of the container restacks the items.
      _notificationContainer.Layout += (sender, e) => DoLayout();

      // Starts in the empty state: the placeholder label is shown and Clear is disabled.
      NotificationCountChanged();
    }

    public void Register()
    {
      // Each call adds another handler, so calling this twice adds every notification twice.
      Notification.NotificationPosted += Notification_NotificationPosted;
    }

    private void Notification_NotificationPosted(Notification notification)
    {
      this.InvokeIfRequired(() =>
      {
        Add(notification);
        Show();
      });
    }

    public void Add(Notification notification)
    {
      var notificationItem = new ucNotificationItem2(notification);
      notificationItem.Delete += new EventHandler(NotificationItem_Delete);
      // Selecting an item shows its Details; deselecting shows a prompt instead.
      notificationItem.Selected += item => textBoxDetails.Text = item.Details;
      notificationItem.Deselected += item => textBoxDetails.Text = "Select a notification to view details";
      _notificationContainer.Controls.Add(notificationItem);

      _notificationItems.Add(notificationItem);

      _notificationContainer.PerformLayout();
      NotificationCountChanged();
    }

    public void Remove(ucNotificationItem2 notification)
    {
      // Unlike Clear, this does not dispose the item.
      _notificationItems.Remove(notification);
      _notificationContainer.Controls.Remove(notification);
      _notificationContainer.PerformLayout();
      NotificationCountChanged();
    }

    public void Clear()
    {
      // Takes index 0 until the list is empty; each item leaves both collections and is disposed.
      while (_notificationItems.Count > 0)
      {
        var ni = _notificationItems[0];
        _notificationContainer.Controls.Remove(ni);
        _notificationItems.Remove(ni);
        ni.Dispose();
      }

      _notificationContainer.PerformLayout();
      NotificationCountChanged();
    }

    #region Private members

    private void DoLayout()
    {
      // The scroll height is set from the client height alone, not from the item count: a client
      // height of 275 gives 375.
      panelScroller.AutoScrollMinSize = new Size(1, panelScroller.ClientSize.Height + 100);

      int y = 0;
      int tabIndex = 0;
      // With A, B and C added in that order, C gets y 0 and tab index 0, B sits below it, and A is
      // last.
      foreach (var ni in _notificationItems.AsEnumerable().Reverse())
      {
        ni.SetBounds(0, y, panelScroller.ClientRectangle.Width - 5, ni.Height);
        y += ni.Height;
        ni.TabIndex = tabIndex;
        tabIndex++;
      }
    }

    private void NotificationCountChanged()
    {
      if (_notificationItems.Count == 0)
      {
        labelNoNotifications.Visible = true;
        _notificationContainer.Visible = false;
        buttonClear.Enabled = false;
      }
      else
      {
        labelNoNotifications.Visible = false;
        _notificationContainer.Visible = true;
        buttonClear.Enabled = true;
      }

      labelNumNotifications.Text = _notificationItems.Count.ToString() + " " + StringUtil.Pluralize((double)_notificationItems.Count, "notification", "notifications");
    }

    private void NotificationItem_Delete(object sender, EventArgs e)
    {
      // A sender that is not a ucNotificationItem2 is ignored.
      var ni = (sender as ucNotificationItem2);
      if (ni != null)
        Remove(ni);
    }
    #endregion

    private void buttonClear_Click(object sender, EventArgs e)
    {
      Clear();
    }

    private void timerRefresh_Tick(object sender, EventArgs e)
    {
    }

    private void panelScroller_Scroll(object sender, ScrollEventArgs e)
    {
      if (e.ScrollOrientation == ScrollOrientation.VerticalScroll)
        panelScroller.VerticalScroll.Value = e.NewValue;
    }
  }
}
