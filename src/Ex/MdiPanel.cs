/*
 * Hosts MDI child windows inside an ordinary panel rather than in a form's client area. The
 * constructor creates a hidden, borderless container form and, by reflection, gives it the panel's
 * own MdiClient, so children whose MdiParent is MdiContainer are listed, laid out and activated
 * inside the panel. On the first child activation the panel hooks the form it sits on. From then
 * on it forwards that form's WM_NCACTIVATE to the active child, so the child's caption follows the
 * host's active state. MDIControl adds helpers that find or bring forward an open child by its
 * exact type.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Reflection;
using System.Threading;

namespace MONITOR_PRIROVIA_DZ.Ex
{
    public class MdiPanel : Panel
    {

        /// <summary>
        /// Fills the panel and is the surface the children are drawn on; BackColor reads and writes
        /// straight through to it.
        /// </summary>
        MdiClient mdiClient = new MdiClient();
        handleMdiClient mdiClienNative;
        /// <summary>
        /// Stays null until a child activation finds a host form; after that it is kept until the
        /// host form's window is destroyed, and the next activation hooks the form again.
        /// </summary>
        handleHForm handleParentForm = null;
        const int WM_MDIACTIVATE = 0x0222;

        public MdiPanel()
        {
            base.BackColor = SystemColors.AppWorkspace;
            mdiClient = new MdiClient()
            {
                Parent = this,
                Dock = DockStyle.Fill
            };
            this.Controls.Add(mdiClient);

            MdiContainer = new mdiContainerForm()
            {
                Parent = this
            };
            // Mono's MdiClient takes its Parent for the MDI form (activation, closing, layout): there the
            // client goes into the container form, which is shown without border inside the panel.
            bool mono = Type.GetType("Mono.Runtime") != null;
            if (mono) MdiContainer.TopLevel = false;
            // Form keeps its MDI client in the private field ctlClient; writing the panel's
            // MdiClient there makes the hidden form's MdiChildren, ActiveMdiChild and LayoutMdi
            // work on the client inside this panel. Under Mono the field is mdi_container.
            (typeof(Form).GetField("ctlClient", BindingFlags.Instance | BindingFlags.NonPublic) ?? typeof(Form).GetField("mdi_container", BindingFlags.Instance | BindingFlags.NonPublic)).SetValue(MdiContainer, mdiClient);
            // Reading mdiClient.Handle inside the wrapper creates the client's window now if it
            // doesn't exist yet.
            mdiClienNative = new handleMdiClient(mdiClient);
            if (mono)
            {
                MdiContainer.Dock = DockStyle.Fill;
                mdiClient.Parent = MdiContainer;
                MdiContainer.Parent = this;
                MdiContainer.Visible = true;
                BackgroundImageChanged += (s, e) => MdiContainer.BackgroundImage = BackgroundImage;
            }

            MdiContainer.MdiChildActivate += new EventHandler(MdiContainer_MdiChildActivate);
        }


        private EventHandler _MdiChildActivate;

        public event EventHandler MdiChildActivate
        {
            add
            {
                EventHandler handler = this._MdiChildActivate;
                EventHandler comparand;
                // Adds the handler without a lock: if another thread replaced the delegate between
                // the read and the exchange, CompareExchange returns that newer value and the loop
                // combines again, so no handler is lost.
                do
                {
                    comparand = handler;
                    EventHandler value2 = (EventHandler)Delegate.Combine(comparand, value);
                    handler = Interlocked.CompareExchange<EventHandler>(ref this._MdiChildActivate, value2, comparand);
                }
                while (handler != comparand);
            }
            remove
            {
                EventHandler handler = this._MdiChildActivate;
                EventHandler comparand;
                // Same retry loop as add; removing a handler that isn't subscribed leaves the list
                // unchanged.
                do
                {
                    comparand = handler;
                    EventHandler value2 = (EventHandler)Delegate.Remove(comparand, value);
                    handler = Interlocked.CompareExchange<EventHandler>(ref this._MdiChildActivate, value2, comparand);
                }
                while (handler != comparand);
            }
        }

        protected virtual void OnMdiChildActivate(EventArgs e)
        {
            if (this._MdiChildActivate != null)
            {
                this._MdiChildActivate(this, e);
            }
        }

        /// <summary>
        /// Receives only the host form's WM_NCACTIVATE, as filtered by handleHForm. Its wParam,
        /// nonzero when the host becomes active, is passed on in both WM_ACTIVATE and
        /// WM_NCACTIVATE, so the active child paints itself active or inactive together with the
        /// host.
        /// </summary>
        void ParentForm_NewMessage(object sender, NewMessageEventArgs e)
        {
            switch (e.msg)
            {
                case 0x0086: //WM_NCACTIVATE
                    ActiveChildSendMessage(0x0006, e.wParam, IntPtr.Zero); //WM_ACTIVATE
                    ActiveChildSendMessage(e.msg, e.wParam, IntPtr.Zero);
                    break;
            }
        }

        /// <summary>
        /// Walks up the Parent chain and returns the nearest Form, or null when the top is reached
        /// without one.
        /// </summary>
        Control FindParentForn(Control control)
        {
            if (control == null)
                return null;
            if (control is Form)
                return control;
            return FindParentForn(control.Parent);
        }

        void MdiContainer_MdiChildActivate(object sender, EventArgs e)
        {
            // Hooks the host form on the first activation that finds one, and again after its
            // window was recreated: ParentForm when it was set, otherwise the nearest Form above
            // the panel. If neither exists, the lookup runs again on the next activation.
            if (handleParentForm == null || handleParentForm.Handle == IntPtr.Zero)
                if (ParentForm != null)
                {
                    handleParentForm = new handleHForm(ParentForm);
                    handleParentForm.NewMessage += new EventHandler<NewMessageEventArgs>(ParentForm_NewMessage);
                }
                else
                {
                    var _parentForm = FindParentForn(Parent) as Form;
                    if (_parentForm != null)
                    {
                        handleParentForm = new handleHForm(_parentForm);
                        handleParentForm.NewMessage += new EventHandler<NewMessageEventArgs>(ParentForm_NewMessage);
                    }
                }
            // wParam 1 tells the newly active child to draw its caption as active; subscribers of
            // MdiChildActivate are called after that.
            ActiveChildSendMessage(0x0086, (IntPtr)1, IntPtr.Zero); //WM_NCACTIVATE
            OnMdiChildActivate(EventArgs.Empty);
        }

        [Browsable(false)]
        public Form[] MdiChildren
        {
            get { return MdiContainer.MdiChildren; }
        }

        [Browsable(false)]
        public Form ActiveMdiChild
        {
            get
            {
                if (MdiContainer == null)
                    return null;
                return MdiContainer.ActiveMdiChild;
            }
        }

        [Browsable(false)]
        public bool IsMdiContainer
        {
            get
            {
                if (MdiContainer == null)
                    return false;
                return MdiContainer.IsMdiContainer;
            }
        }

        [Browsable(false)]
        public Form MdiContainer { get; protected set; }

        [Browsable(true)]
        public MenuStrip MainMenuStrip
        {
            get
            {
                return MdiContainer.MainMenuStrip;
            }
            set
            {
                MdiContainer.MainMenuStrip = value;
            }
        }

        /// <summary>
        /// Unlike MdiContainer, this getter first returns a maximized active child to Normal, so
        /// reading it changes window state.
        /// </summary>
        [Browsable(false)]
        public Form GetMDIContainer
        {
            get
            {
                if (ActiveMdiChild != null)
                    if (ActiveMdiChild.WindowState == FormWindowState.Maximized)
                        ActiveMdiChild.WindowState = FormWindowState.Normal;
                return MdiContainer;
            }
        }

        public void LayoutMdi(MdiLayout value)
        {
            switch (value)
            {
                // Minimizes every child that isn't already minimized; an exception from one form
                // is swallowed so the rest are still processed.
                case MdiLayout.ArrangeIcons:
                    foreach (Form form in MdiChildren)
                        try
                        {
                            if (form.WindowState != FormWindowState.Minimized)
                                form.WindowState = FormWindowState.Minimized;
                        }
                        catch { }
                    break;
                // Places children in MdiChildren order, each one half a caption height right of
                // and one caption height below the previous one. With CaptionHeight 20 (delta 10),
                // three children land at (0,0), (10,20) and (20,40).
                case MdiLayout.Cascade:
                    Point ptNew = new Point(0, 0);
                    int CaptionSize = SystemInformation.CaptionHeight;
                    int delta = CaptionSize / 2;
                    foreach (Form form in MdiChildren)
                    {
                        if (form.WindowState == FormWindowState.Minimized)
                            MDIControl.Restore(form);
                        else if (form.WindowState != FormWindowState.Normal)
                            form.WindowState = FormWindowState.Normal;
                        form.Location = ptNew;

                        ptNew = new Point(ptNew.X + delta, ptNew.Y + CaptionSize);
                        // Activating each child in turn leaves the last one placed as the active,
                        // topmost child.
                        form.Activate();
                    }
                    break;
                // The tiling layouts go to the hidden form's own LayoutMdi.
                default:
                    MdiContainer.LayoutMdi(value);
                    return;
            }
        }

        [Description("Окно в котором расположена MdiPanel"), Browsable(false)]
        public Form ParentForm { get; set; }

        /// <summary>
        /// Does nothing when there is no active child or its window isn't created yet.
        /// </summary>
        protected virtual void ActiveChildSendMessage(int msg, IntPtr wParam, IntPtr lParam)
        {
            if (MdiContainer.ActiveMdiChild != null)
                if (MdiContainer.ActiveMdiChild.Created)
                {
                    // Attaches a temporary NativeWindow to the child's handle and calls its
                    // WndProc directly, so the message is handled synchronously without going
                    // through the message queue; ReleaseHandle then detaches it.
                    handleForm _handleForm = new handleForm(MdiContainer.ActiveMdiChild);
                    try
                    {
                        Message _m = Message.Create(MdiContainer.ActiveMdiChild.Handle, msg, wParam, lParam);
                        _handleForm.SendMessage(ref _m);
                    }
                    finally
                    {
                        _handleForm.ReleaseHandle();
                    }
                }
        }

        public override Color BackColor
        {
            get
            {
                return mdiClient.BackColor;
            }
            set
            {
                mdiClient.BackColor = value;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && handleParentForm != null)
            {
                handleParentForm.NewMessage -= new EventHandler<NewMessageEventArgs>(ParentForm_NewMessage);
                handleParentForm.ReleaseHandle();
                handleParentForm = null;
            }
            base.Dispose(disposing);
            MdiContainer.Dispose();
            mdiClient.Dispose();
        }

        #region Form wrapper
        /// <summary>
        /// Top-level window that only carries the MDI child list and activation: it is never shown,
        /// has zero size and has no border.
        /// </summary>
        class mdiContainerForm : Form
        {
            public mdiContainerForm()
            {
                // Written through base because the shadowing Visible and TopLevel below ignore
                // assignments.
                base.Visible = false;
                base.TopLevel = true;
                Size = new Size(0, 0);
                FormBorderStyle = FormBorderStyle.None;
            }

            /// <summary>
            /// Visible and TopLevel are hidden with new, not overridden: through an
            /// mdiContainerForm reference they always read false and ignore writes, while code
            /// holding the object as a Form reaches the real properties.
            /// </summary>
            public new bool Visible
            {
                get
                {
                    return false;
                }
                set
                {
                }
            }

            public new bool TopLevel
            {
                get
                {
                    return false;
                }
                set
                {

                }
            }

            /// <summary>
            /// Shadows Control.Parent with a plain property, so the object initializer in MdiPanel
            /// stores the panel here without making it the form's window parent.
            /// </summary>
            public new Control Parent { get; set; }

            /// <summary>
            /// Reports the panel's focus as the form's; Parent must be set first or this throws
            /// NullReferenceException.
            /// </summary>
            public override bool Focused
            {
                get
                {
                    return Parent.Focused;
                }
            }

            protected override void WndProc(ref Message m)
            {
                base.WndProc(ref m);
            }

            /// <summary>
            /// Both overloads call WndProc directly instead of posting, so the message is handled
            /// before they return.
            /// </summary>
            public void SendMessage(int msg, IntPtr wParam, IntPtr lParam)
            {
                Message _m = Message.Create(this.Handle, msg, wParam, lParam);
                WndProc(ref _m);
            }

            public void SendMessage(Message m)
            {
                WndProc(ref m);
            }

        }
        #endregion
        #region Native wrapper
        class handleMdiClient : NativeWindow
        {
            public handleMdiClient(MdiClient mdiClient)
            {
                // Subclasses the client's window and releases it when that window is destroyed, so
                // the wrapper never keeps a dead handle.
                this.AssignHandle(mdiClient.Handle);
                mdiClient.HandleDestroyed += new System.EventHandler(this.OnHandleDestroyed);
            }

            private void OnHandleDestroyed(object sender, System.EventArgs e)
            {
                this.ReleaseHandle();
            }

            public void SendMessage(Message m)
            {
                WndProc(ref m);
            }

            public void SendMessage(int msg, IntPtr wParam, IntPtr lParam)
            {
                Message _m = Message.Create(this.Handle, msg, wParam, lParam);
                WndProc(ref _m);
            }
        }

        class handleForm : NativeWindow
        {
            Form _frm;

            public handleForm(Form frm)
            {
                this.AssignHandle(frm.Handle);
                frm.HandleDestroyed += new System.EventHandler(this.OnHandleDestroyed);
                _frm = frm;
            }

            protected override void OnHandleChange()
            {
                base.OnHandleChange();
                if (this.Handle == IntPtr.Zero && _frm != null)
                {
                    _frm.HandleDestroyed -= new System.EventHandler(this.OnHandleDestroyed);
                    _frm = null;
                }
            }

            private void OnHandleDestroyed(object sender, System.EventArgs e)
            {
                this.ReleaseHandle();
            }

            public void SendMessage(ref Message m)
            {
                WndProc(ref m);
            }
        }
        #endregion
        #region handle Form Parent
        class NewMessageEventArgs : EventArgs
        {
            public int msg { get; private set; }
            public IntPtr wParam { get; private set; }
            public IntPtr lParam { get; private set; }
            public NewMessageEventArgs(int Msg, IntPtr WParam, IntPtr LParam)
            {
                msg = Msg;
                wParam = WParam;
                lParam = LParam;
            }
        }
        /// <summary>
        /// Subclasses the host form to observe its messages; like the other wrappers, it lets go of
        /// the handle when the form's window is destroyed.
        /// </summary>
        class handleHForm : NativeWindow
        {
            public handleHForm(Form frm)
            {
                this.AssignHandle(frm.Handle);
                frm.HandleDestroyed += new System.EventHandler(this.OnHandleDestroyed);
            }

            private void OnHandleDestroyed(object sender, System.EventArgs e)
            {
                this.ReleaseHandle();
            }

            private EventHandler<NewMessageEventArgs> _NewMessage;

            public event EventHandler<NewMessageEventArgs> NewMessage
            {
                add
                {
                    EventHandler<NewMessageEventArgs> handler = this._NewMessage;
                    EventHandler<NewMessageEventArgs> comparand;
                    do
                    {
                        comparand = handler;
                        EventHandler<NewMessageEventArgs> value2 = (EventHandler<NewMessageEventArgs>)Delegate.Combine(comparand, value);
                        handler = Interlocked.CompareExchange<EventHandler<NewMessageEventArgs>>(ref this._NewMessage, value2, comparand);
                    }
                    while (handler != comparand);
                }
                remove
                {
                    EventHandler<NewMessageEventArgs> handler = this._NewMessage;
                    EventHandler<NewMessageEventArgs> comparand;
                    do
                    {
                        comparand = handler;
                        EventHandler<NewMessageEventArgs> value2 = (EventHandler<NewMessageEventArgs>)Delegate.Remove(comparand, value);
                        handler = Interlocked.CompareExchange<EventHandler<NewMessageEventArgs>>(ref this._NewMessage, value2, comparand);
                    }
                    while (handler != comparand);
                }
            }

            protected void OnNewMessage(Int32 Msg, IntPtr WParam, IntPtr LParam)
            {
                if (_NewMessage != null)
                    _NewMessage(this, new NewMessageEventArgs(Msg, WParam, LParam));
            }

            protected override void WndProc(ref Message m)
            {
                // The message fields are copied before base.WndProc runs, so the event raised
                // afterwards carries the values as received.
                IntPtr HandleForm = m.HWnd;
                int Msg = m.Msg;
                IntPtr WParam = m.WParam;
                IntPtr LParam = m.LParam;
                base.WndProc(ref m);
                // Raises NewMessage only for WM_NCACTIVATE addressed to this window itself, after
                // default processing has run.
                if (HandleForm == this.Handle)
                {
                    switch (Msg)
                    {
                        case 0x0086:
                            OnNewMessage(Msg, WParam, LParam);
                            break;
                    }
                }
            }


        }
        #endregion
    }

    /// <summary>
    /// Helpers that match MDI children by exact runtime type; subclasses of the searched type never
    /// match.
    /// </summary>
    public static class MDIControl
    {
        public static bool Activate(Form[] listForms, Form findForm)
        {
            // Only the type of findForm is used: the first open child of that type is restored
            // from minimized and activated, even if it is a different instance.
            Type Type_FindForm = findForm.GetType();
            foreach (Form frm in listForms)
                if (frm.GetType() == Type_FindForm)
                {
                    if (frm.WindowState == FormWindowState.Minimized)
                        Restore(frm);
                    frm.Activate();
                    return true;
                }
            return false;
        }

        /// <summary>
        /// Returns a minimized child to Normal at its own place and size: Mono restores it to its
        /// icon's, while its own stay in Bounds until then.
        /// </summary>
        public static void Restore(Form frm)
        {
            Rectangle bounds = frm.Bounds;
            frm.WindowState = FormWindowState.Normal;
            if (Type.GetType("Mono.Runtime") != null) frm.Bounds = bounds;
        }

        /// <summary>
        /// Returns false for null or disposed forms, and also when restoring or activating throws,
        /// because the exception is swallowed.
        /// </summary>
        public static bool Activate(Form frm)
        {
            if (frm != null)
                if (!frm.IsDisposed)
                {
                    try
                    {
                        if (frm.WindowState == FormWindowState.Minimized)
                            Restore(frm);
                        frm.Activate();
                        return true;
                    }
                    catch { }
                }
            return false;
        }

        /// <summary>
        /// Returns the first child whose type equals findForm exactly, or null when none does.
        /// </summary>
        public static Form Find(Form[] listForms, Type findForm)
        {
            foreach (Form frm in listForms)
                if (frm.GetType() == findForm)
                {
                    return frm;
                }
            return null;
        }
    }

}
