/*
 * Provides a dialog base and button bars that turn button clicks into events. ClientForm
 * subscribes to whichever bt_OK_Cancel is assigned and, on a click, runs a virtual hook before
 * setting DialogResult and closing. bt_OK_Cancel raises its events with itself as sender and
 * ignores a repeated subscription of the same handler. bt_New_Edit_Delete raises one event per
 * button and can hide buttons that have no handler when it is created.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using PrireNex.Gui.Basis;

namespace PrireNex.Gui.UserObjects
{
    public delegate void ButtonEventHander(object sender, EventArgs e);

    /// <summary>
    /// Dialog base. The OK button of OK_Cancel_Control runs ClientFormEvent_OkSave and closes the
    /// dialog with DialogResult.OK unless the handler cancels; Cancel runs ClientFormEvent_Cancel and
    /// closes it with DialogResult.Cancel.
    /// </summary>
    public class ClientForm : Form
    {
        private bt_OK_Cancel okCancel;

        public ClientForm()
        {
            StartPosition = FormStartPosition.CenterParent;
        }

        public ClientForm(ICore core, object tag)
            : this()
        {
            Core = core;
            Tag = tag;
        }

        public ICore Core { get; set; }

        public bt_OK_Cancel OK_Cancel_Control
        {
            get { return okCancel; }
            set
            {
                // Detaching from the old control first means a replaced button bar no longer
                // closes this form.
                if (okCancel != null)
                {
                    okCancel.OK_button_clicked -= OnOKClicked;
                    okCancel.CANCEL_button_clicked -= OnCancelClicked;
                }
                okCancel = value;
                if (okCancel != null)
                {
                    okCancel.OK_button_clicked += OnOKClicked;
                    okCancel.CANCEL_button_clicked += OnCancelClicked;
                }
            }
        }

        protected void OnOKClicked(object sender, EventArgs e)
        {
            var cea = new CancelEventArgs();
            // Subclasses validate and save in this hook; when they set Cancel, the dialog stays
            // open with its input.
            ClientFormEvent_OkSave(sender, cea);
            if (cea.Cancel)
                return;
            DialogResult = DialogResult.OK;
            Close();
        }

        protected void OnCancelClicked(object sender, EventArgs e)
        {
            ClientFormEvent_Cancel(sender);
            // The cancel hook may dispose the form itself; in that case DialogResult and Close are
            // not touched again.
            if (IsDisposed)
                return;
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>Saves the dialog's input; setting cea.Cancel keeps the dialog open.</summary>
        protected virtual void ClientFormEvent_OkSave(object sender, CancelEventArgs cea)
        {
        }

        /// <summary>Undoes what the dialog changed before it closes.</summary>
        protected virtual void ClientFormEvent_Cancel(object sender)
        {
        }
    }

    /// <summary>OK and Cancel buttons, right-aligned. A handler is subscribed at most once.</summary>
    public class bt_OK_Cancel : UserControl
    {
        private ButtonEventHander okClicked, cancelClicked;

        public bt_OK_Cancel()
        {
            // Right-to-left flow puts the first added control, Cancel, at the right edge and OK to
            // its left.
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            var cancel = new StandardButton { Text = "Cancel", Name = "bt_cancel" };
            var ok = new StandardButton { Text = "OK", Name = "bt_ok" };
            // The events pass this bar, not the pressed button, as sender.
            ok.Click += (s, e) => okClicked?.Invoke(this, e);
            cancel.Click += (s, e) => cancelClicked?.Invoke(this, e);
            panel.Controls.Add(cancel);
            panel.Controls.Add(ok);
            Controls.Add(panel);
            Height = ok.Height + 8;
        }

        public bool IsInitializedByDesigner { get; set; }

        public event ButtonEventHander OK_button_clicked
        {
            add { okClicked = Add(okClicked, value); }
            // Removing takes away one occurrence; since Add never stores duplicates, that detaches
            // the handler fully.
            remove { okClicked -= value; }
        }

        public event ButtonEventHander CANCEL_button_clicked
        {
            add { cancelClicked = Add(cancelClicked, value); }
            remove { cancelClicked -= value; }
        }

        private static ButtonEventHander Add(ButtonEventHander list, ButtonEventHander value)
        {
            // Delegates compare equal by target and method, so subscribing the same instance
            // method twice finds it in the invocation list and leaves the list unchanged; a null
            // list plus value is just value.
            return list != null && Array.IndexOf(list.GetInvocationList(), value) >= 0 ? list : list + value;
        }
    }

    /// <summary>New, Edit and Delete buttons; with InvisibleUnusedButtons a button nobody listens to is hidden.</summary>
    public class bt_New_Edit_Delete : FlowLayoutPanel
    {
        private readonly StandardButton btNew = new StandardButton { Text = "New" };
        private readonly StandardButton btEdit = new StandardButton { Text = "Edit" };
        private readonly StandardButton btDelete = new StandardButton { Text = "Delete" };

        public bt_New_Edit_Delete()
        {
            AutoSize = true;
            btNew.Click += (s, e) => NEW_button_clicked?.Invoke(this, e);
            btEdit.Click += (s, e) => EDIT_button_clicked?.Invoke(this, e);
            btDelete.Click += (s, e) => DELETE_button_clicked?.Invoke(this, e);
            Controls.AddRange(new Control[] { btNew, btEdit, btDelete });
        }

        public event EventHandler NEW_button_clicked;
        public event EventHandler EDIT_button_clicked;
        public event EventHandler DELETE_button_clicked;

        public bool InvisibleUnusedButtons { get; set; }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // Visibility is decided once, when the control is created, so handlers attached later
            // do not show a hidden button. Example: with InvisibleUnusedButtons set and only
            // NEW_button_clicked handled, Edit and Delete are hidden.
            btNew.Visible = !InvisibleUnusedButtons || NEW_button_clicked != null;
            btEdit.Visible = !InvisibleUnusedButtons || EDIT_button_clicked != null;
            btDelete.Visible = !InvisibleUnusedButtons || DELETE_button_clicked != null;
        }
    }
}
