/*
 * A WPF remote-control panel for TVs that are found through UPnP discovery. OnLoad binds every
 * callback delegate, registers the add and remove handlers with iRemote, and starts discovery.
 * Reported TVs are passed through Dispatcher.Invoke into tvs and the list box lb. Choosing a list
 * entry calls ConnectTo, which installs the connection and packet callbacks and then connects.
 * Button handlers send fixed REMOCONCODE values, and the remaining handlers switch the visibility
 * of navPad1, navPad2, navigation_tab and chVolPad.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Animation;
using System.Windows.Input;

using iRemoteWrapper;

namespace iRemoteWpfApp.Controls
{
    /// <summary>
    /// Interaction logic for RemoteControl.xaml
    /// </summary>
    public partial class RemoteControl : UserControl
    {
        #region Callback Function for UPnP
        /// <summary>
        /// The UPnP add and remove handlers, built in OnLoad and given to InstallUPnPCallback.
        /// Keeping them in fields keeps the delegate objects referenced for as long as the control
        /// exists.
        /// </summary>
        public UPnPCallbackFunc addTv;
        public UPnPCallbackFunc delTv;
        #endregion

        #region Delegate Function for Dispatching
        // Delegate Function for UPnP Function
        public delegate void TAddTvDelegate(TVInfo info);
        /// <summary>
        /// Both fields have the AddTv signature. TvAddedCallback and TvDeletedCallback pass them to
        /// Dispatcher.Invoke, so they must be set before discovery starts.
        /// </summary>
        public TAddTvDelegate addTvDelegate;
        public TAddTvDelegate delTvDelegate;
        #endregion

        #region Callback Functions for iRemote
        /// <summary>
        /// Connection-outcome handlers, built in OnLoad and handed to iRemote.SetConnectCallback in
        /// ConnectTo. They stay null until OnLoad has run, so ConnectTo depends on OnLoad having
        /// run first.
        /// </summary>
        public IRemoteCallback connectFail;
        public IRemoteCallback connectOk;
        public IRemoteCallback disc;
        public IRemoteCallback authentic;
        public IRemoteCallback authenticDeny;
        public IRemoteCallback authenticFail;
        public IRemoteCallback authenticFull;
        public IPacketParser packetCb;
        #endregion

        #region Member Variables
        /// <summary>
        /// The TV last passed to ConnectTo. iRemote.Connect takes it by ref, so the library can
        /// write back into this field. It keeps its default value until a first connect.
        /// </summary>
        private TVInfo curTv;
        /// <summary>
        /// Mirrors the entries added to lb. DelTv removes from it by matching Mac.
        /// </summary>
        List<TVInfo> tvs = new List<TVInfo>();
        /// <summary>
        /// Built in OnLoad. Each of these delegates only records the pressed item in curItem.
        /// </summary>
        private SearchMenuPressedDelegate qwertyMenuPressed;
        private SearchMenuPressedDelegate remotepadMenuPressed;
        private SearchMenuPressedDelegate searchMenuPressed;
        private SearchMenuPressedDelegate mousepadMenuPressed;
        #endregion

        #region Callback Function for Dispatching
        public delegate void TShowMain();
        public TShowMain showConnect;
        public TShowMain showMain;
        public TShowMain showMenu;
        #endregion

        #region Member Variables
        /// <summary>
        /// The menu item most recently reported by any of the four menu-pressed callbacks.
        /// </summary>
        private TMainMenuItem curItem;
        UIElement currentPad = null;
        #endregion

        #region Constructor
        public RemoteControl()
        {
            // InitializeComponent must run first, because navPad1 and navPad2 are null until the
            // XAML is loaded.
            InitializeComponent();
            currentPad = navPad2;
            // A Click on navPad1 resolves to the ShowHideNavPad overload that takes EventArgs,
            // which shows navPad2 and the tab.
            navPad1.Click += ShowHideNavPad;
        }

        /// <summary>
        /// Each click handler in this group sends one fixed code with type NORMAL. No connection
        /// state is checked here.
        /// </summary>
        private void OnPowerButtonClick(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RC_POWER, REMOCON_TYPE.NORMAL);
        }
        private void OnNum1Click(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RC_NUM_1, REMOCON_TYPE.NORMAL);
        }
        private void OnNum2Click(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RC_NUM_2, REMOCON_TYPE.NORMAL);
        }
        private void OnNum3Click(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RC_NUM_3, REMOCON_TYPE.NORMAL);
        }
        private void OnNum4Click(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RC_NUM_4, REMOCON_TYPE.NORMAL);
        }
        private void OnNum5Click(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RC_NUM_5, REMOCON_TYPE.NORMAL);
        }
        private void OnNum6Click(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RC_NUM_6, REMOCON_TYPE.NORMAL);
        }
        private void OnNum7Click(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RC_NUM_7, REMOCON_TYPE.NORMAL);
        }
        private void OnNum8Click(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RC_NUM_8, REMOCON_TYPE.NORMAL);
        }
        private void OnNum9Click(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RC_NUM_9, REMOCON_TYPE.NORMAL);
        }
        private void OnNum0Click(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RC_NUM_0, REMOCON_TYPE.NORMAL);
        }
        private void OnPreChClick(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RC_PRECH, REMOCON_TYPE.NORMAL);
        }
        private void OnMinusClick(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RC_MINUS, REMOCON_TYPE.NORMAL);
        }
        private void OnTvSelectionChange(object sender, SelectionChangedEventArgs e)
        {
            // A connect happens only when the index is above 0. Clearing the selection gives -1,
            // and the entry at index 0 does not connect either.
            if (lb.SelectedIndex > 0)
                ConnectTo((TVInfo)lb.SelectedItem);
        }
        #endregion

        /// <summary>
        /// Every delegate is created before discovery starts. A TV reported at any time after
        /// StartUPnP goes through addTvDelegate, so that delegate has to exist by then.
        /// </summary>
        private void OnLoad(object sender, RoutedEventArgs e)
        {
            addTvDelegate = new TAddTvDelegate(AddTv);
            delTvDelegate = new TAddTvDelegate(DelTv);
            showMenu = new TShowMain(showMenuPanel);
            addTv = new UPnPCallbackFunc(TvAddedCallback);
            delTv = new UPnPCallbackFunc(TvDeletedCallback);
            searchMenuPressed = new SearchMenuPressedDelegate(SearchMenuPressedCallback);
            qwertyMenuPressed = new SearchMenuPressedDelegate(QwertyMenuPressedCallback);
            mousepadMenuPressed = new SearchMenuPressedDelegate(MousePadMenuPressedCallback);
            remotepadMenuPressed = new SearchMenuPressedDelegate(RemotePadMenuPressedCallback);
            packetCb = new IPacketParser(PacketParser);
            connectOk = new IRemoteCallback(connectSuccess);
            connectFail = new IRemoteCallback(connectionFail);
            authentic = new IRemoteCallback(authentication);
            disc = new IRemoteCallback(disconnect);
            authenticFail = new IRemoteCallback(authenticationFail);
            authenticFull = new IRemoteCallback(authenticationFull);
            authenticDeny = new IRemoteCallback(authenticationDeny);
            
            iRemote.InstallUPnPCallback(addTv, delTv);
            // The same text is passed again to iRemote.Connect in ConnectTo.
            iRemote.StartUPnP(new StringBuilder("Mobile Simulator"));
        }

        #region UPnP Callback Function

        /// <summary>
        /// UPnP Callback Function for a discovered TV
        /// </summary>
        /// <param name="info">New TV</param>
        public void TvAddedCallback(ref TVInfo info)
        {
            // Dispatcher.Invoke runs AddTv synchronously on the control's dispatcher thread, so
            // tvs and lb are only changed there. The struct or object is passed on as a plain
            // argument, not by ref.
            Dispatcher.Invoke(addTvDelegate, info);
        }

        /// <summary>
        /// UPnP Callback function for gone TV
        /// </summary>
        /// <param name="info">Delete TV</param>
        public void TvDeletedCallback(ref TVInfo info)
        {
            Dispatcher.Invoke(delTvDelegate, info);
        }

        /// <summary>
        /// Called on the GUI thread through the dispatcher
        /// </summary>
        /// <param name="info">Discovered TV</param>
        public void AddTv(TVInfo info)
        {
            // Adding a TV that is already present creates a second entry in both tvs and lb.
            tvs.Add(info);
            lb.Items.Add(info);
        }

        /// <summary>
        /// Called on the GUI thread through the dispatcher
        /// </summary>
        /// <param name="info">Lost connection TV</param>
        public void DelTv(TVInfo info)
        {
            // The break matters. Removing from tvs while the foreach is still running would make
            // the next iteration throw an InvalidOperationException. If no Mac matches, the list
            // is left unchanged.
            foreach (TVInfo tv in tvs)
            {
                if (tv.Mac == info.Mac)
                {
                    tvs.Remove(tv);
                    break;
                }
            }
            // lb removes by the item's own equality, not by Mac. The match here can therefore
            // differ from the Mac-based match used on tvs.
            lb.Items.Remove(info);
        }
        #endregion

        #region Callback Function for iRemote
        /// <summary>
        /// Reads the packet field by field through iRemote.PacketGetShort, which takes the pointer
        /// by ref so it can move past each value. The first short is the command type and the
        /// second is a sub-command. Under APP_BASE, a length follows the sub-command. Command types
        /// other than the two handled here are ignored.
        /// </summary>
        public void PacketParser(ref IntPtr packet)
        {
            short cmdType = iRemote.PacketGetShort(ref packet);
            switch (cmdType)
            {
                case (short)iRemote.TVCOMMAND.TVCOMMAND_COMMAND_BASE:
                    {
                        short subCmd = iRemote.PacketGetShort(ref packet);
                        // A connection request under COMMAND_BASE is answered at once with
                        // AuthenticationSuccess. Any other sub-command is left unanswered.
                        if (subCmd == (short)iRemote.TVCOMMAND.TVCOMMAND_COMMAND_CONNECT_REQ)
                        {
                            iRemote.AuthenticationSuccess();
                        }
                    }
                    break;
                case (short)iRemote.TVCOMMAND.TVCOMMAND_APP_BASE:
                    {
                        short subCmd = iRemote.PacketGetShort(ref packet);
                        short datalen = iRemote.PacketGetShort(ref packet);

                    }
                    break;
            }
        }

        /// <summary>
        /// This handler and the authentication-failure handlers each show their own name as
        /// message-box text. They do not go through the dispatcher.
        /// </summary>
        public void connectionFail()
        {
            MessageBox.Show("connectFail");
        }

        public void connectSuccess()
        {
            // Both a successful connect and a disconnect route through Dispatcher.Invoke to
            // showMenu, which OnLoad binds to showMenuPanel.
            Dispatcher.Invoke(showMenu);
        }

        public void authentication()
        {
        }

        public void authenticationDeny()
        {
            MessageBox.Show("authenticationDeny");
        }

        public void authenticationFail()
        {
            MessageBox.Show("authenticationFail");
        }

        public void authenticationFull()
        {
            MessageBox.Show("authenticationFull");
        }

        public void disconnect()
        {
            Dispatcher.Invoke(showMenu);
        }

        /// <summary>
        /// Returns the TV given to the last ConnectTo call, including any changes iRemote.Connect
        /// wrote back through ref.
        /// </summary>
        public TVInfo GetCurrentTV()
        {
            return curTv;
        }

        #endregion

        public void showMenuPanel()
        {
        }

        #region Search Menu Callback
        /// <summary>
        /// All four callbacks do the same thing and only record the item. They differ only in which
        /// delegate field holds them.
        /// </summary>
        public void RemotePadMenuPressedCallback(TMainMenuItem it)
        {
            curItem = it;
        }

        public void SearchMenuPressedCallback(TMainMenuItem it)
        {
            curItem = it;
        }

        public void QwertyMenuPressedCallback(TMainMenuItem it)
        {
            curItem = it;
        }

        public void MousePadMenuPressedCallback(TMainMenuItem it)
        {
            curItem = it;
        }
        #endregion

        private void textBox4_KeyUp(object sender, KeyEventArgs e)
        {
            // Return sends the Enter code instead of text.
            if (e.Key == Key.Return)
                iRemote.SendRemocon(REMOCONCODE.RC_ENTER, REMOCON_TYPE.NORMAL);
            else
            {
                // Any other key release sends the whole current text, not just the key. The length
                // is a byte count, so "é" sends 2 bytes for 1 character.
                byte[] curStr = Encoding.UTF8.GetBytes(((TextBox)sender).Text);
                iRemote.SendString(curStr, curStr.Length);
            }
        }
        /// <summary>
        /// Sends the same RC_POWER code as OnPowerButtonClick.
        /// </summary>
        private void OnTVPowerButton(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RC_POWER, REMOCON_TYPE.NORMAL);
        }
        private void OnTVSourceButton(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RC_WILD_B, REMOCON_TYPE.NORMAL);
        }

        /// <summary>
        /// The callbacks and packet parser are registered before Connect so the outcome of this
        /// attempt reaches connectOk, connectFail and the others. curTv is assigned first because
        /// Connect takes it by ref. HttpDownloader receives the TV's IP before the connection is
        /// made.
        /// </summary>
        private void ConnectTo(TVInfo info)
        {
            iRemote.SetConnectCallback(connectOk, connectFail, disc, authentic, authenticFail, authenticDeny, authenticFull);
            iRemote.SetPacketParser(packetCb);
            curTv = info;
            HttpDownloader.SetTvIp(info.Ip);
            // The port and client name are passed straight to iRemote.
            iRemote.Connect(ref curTv, 55000, new StringBuilder("Mobile Simulator"));
        }
        private void OnKeyboardDisplay(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RC_WILD_pp, REMOCON_TYPE.NORMAL);
        }
        /// <summary>
        /// The navigation handlers that follow each send one code with type NORMAL.
        /// </summary>
        private void OnExitButton(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RC_EXIT, REMOCON_TYPE.NORMAL);
        }
        private void OnDownButton(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RC_DOWN, REMOCON_TYPE.NORMAL);
        }
        private void OnReturnButton(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RC_RETURN, REMOCON_TYPE.NORMAL);
        }
        private void OnLeftButton(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RC_LEFT, REMOCON_TYPE.NORMAL);
        }
        private void OnEnterButton(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RC_ENTER, REMOCON_TYPE.NORMAL);
        }
        private void OnRightButton(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RC_RIGHT, REMOCON_TYPE.NORMAL);
        }
        private void OnToolsButton(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RC_TOOLS, REMOCON_TYPE.NORMAL);
        }
        private void OnUpButton(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RC_UP, REMOCON_TYPE.NORMAL);
        }
        private void OnInfoButton(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RC_INFO, REMOCON_TYPE.NORMAL);
        }
        private void OnRedButton(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RC_RED, REMOCON_TYPE.NORMAL);
        }
        private void OnGreenButton(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RC_GREEN, REMOCON_TYPE.NORMAL);
        }
        private void OnCollapseButton(object sender, MouseButtonEventArgs e)
        {
        }
        private void OnYellowButton(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RC_YELLOW, REMOCON_TYPE.NORMAL);
        }
        private void OnBlueButton(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RC_BLUE, REMOCON_TYPE.NORMAL);
        }
        private void OnRewindButton(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RC_REW, REMOCON_TYPE.NORMAL);
        }
        private void OnPauseButton(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RC_PAUSE, REMOCON_TYPE.NORMAL);
        }
        private void OnPlayButton(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RC_PLAY, REMOCON_TYPE.NORMAL);
        }
        private void OnStopButton(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RC_STOP, REMOCON_TYPE.NORMAL);
        }
        private void OnRecordButton(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RC_REC, REMOCON_TYPE.NORMAL);
        }
        private void OnForwardButton(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RC_FF, REMOCON_TYPE.NORMAL);
        }
        private void OnInternetButton(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RC_CYBERWORLD, REMOCON_TYPE.NORMAL);
        }
        private void OnContentButton(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RC_WILD_e, REMOCON_TYPE.NORMAL);
        }
        private void OnMenuButton(object sender, MouseButtonEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RC_MENU, REMOCON_TYPE.NORMAL);
        }

        /// <summary>
        /// Switches from navPad1 to the expanded layout: navPad2 plus navigation_tab, with chVolPad
        /// hidden. The MouseButtonEventArgs overload below does the reverse.
        /// </summary>
        private void ShowHideNavPad(object sender, EventArgs e)
        {
            navPad1.Visibility = Visibility.Hidden;
            navigation_tab.Visibility = Visibility.Visible;
            navPad2.Visibility = Visibility.Visible;
            chVolPad.Visibility = Visibility.Hidden;
        }

        /// <summary>
        /// Returns to the compact layout where only navPad1 is visible. chVolPad is set to Hidden
        /// here as well, so a later showHideChVolPad takes its opening branch.
        /// </summary>
        private void ShowHideNavPad(object sender, MouseButtonEventArgs e)
        {
            navPad1.Visibility = Visibility.Visible;
            navigation_tab.Visibility = Visibility.Hidden;
            navPad2.Visibility = Visibility.Hidden;
            chVolPad.Visibility = Visibility.Hidden;
        }

        /// <summary>
        /// The channel/volume pad opens from Collapsed, its XAML starting state, or from Hidden,
        /// where this handler and ShowHideNavPad leave it.
        /// </summary>
        private void showHideChVolPad(object sender, RoutedEventArgs e)
        {
            // Example: from the XAML start, Collapsed shows chVolPad and the tab and hides both
            // nav pads. A second call finds Visible, hides chVolPad and shows navPad2, which
            // matches the layout the navPad1 click produces.
            switch (chVolPad.Visibility)
            {
                case Visibility.Collapsed:
                case Visibility.Hidden:
                    {
                        chVolPad.Visibility = Visibility.Visible;
                        navPad1.Visibility = Visibility.Hidden;
                        navPad2.Visibility = Visibility.Hidden;
                        navigation_tab.Visibility = Visibility.Visible;
                        break;
                    }
                case Visibility.Visible:
                    {
                        chVolPad.Visibility = Visibility.Hidden;
                        navPad1.Visibility = Visibility.Hidden;
                        navPad2.Visibility = Visibility.Visible;
                        navigation_tab.Visibility = Visibility.Visible;
                        break;
                    }
            }
        }
        /// <summary>
        /// The option handlers in this group send one fixed code with type NORMAL. ttx is the only
        /// exception.
        /// </summary>
        private void favchnl(object sender, RoutedEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RC_WILD_d, REMOCON_TYPE.NORMAL);
        }

        private void chnllst(object sender, RoutedEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RC_WILD_hh, REMOCON_TYPE.NORMAL);
        }

        private void soundmode(object sender, RoutedEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RC_SOUND_MODE, REMOCON_TYPE.NORMAL);
        }

        private void picturemode(object sender, RoutedEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RC_PICTURE_MODE, REMOCON_TYPE.NORMAL);
        }

        private void picturesize(object sender, RoutedEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RC_WILD_36, REMOCON_TYPE.NORMAL);
        }

        private void mts(object sender, RoutedEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RC_WILD_37, REMOCON_TYPE.NORMAL);
        }

        private void ttx(object sender, RoutedEventArgs e)
        {
            // The code is taken from the button's text. Content must be a string holding an exact,
            // case-sensitive REMOCONCODE member name, or a number. Otherwise Enum.Parse throws an
            // ArgumentException. A sender that is not a Button gives null here, and the next line
            // then throws.
            Button button = sender as Button;
            string remocon = button.Content as string;
            REMOCONCODE remoconCode = (REMOCONCODE)Enum.Parse(typeof(REMOCONCODE), remocon);
            iRemote.SendRemocon(remoconCode, REMOCON_TYPE.NORMAL);
        }

        private void mhp(object sender, RoutedEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RC_WILD_39, REMOCON_TYPE.NORMAL);
        }

        private void caption(object sender, RoutedEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RC_WILD_Y, REMOCON_TYPE.NORMAL);
        }

        private void media(object sender, RoutedEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RC_WILD_t, REMOCON_TYPE.NORMAL);
        }

        private void threeD(object sender, RoutedEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RC_DYNAMIC, REMOCON_TYPE.NORMAL);
        }

        private void dual(object sender, RoutedEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RC_WILD_3B, REMOCON_TYPE.NORMAL);
        }

        private void ad(object sender, RoutedEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RC_AD, REMOCON_TYPE.NORMAL);
        }

        /// <summary>
        /// Sends RC_3SAT, whatever the method's name suggests.
        /// </summary>
        private void d(object sender, RoutedEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RC_3SAT, REMOCON_TYPE.NORMAL);
        }

        private void sleep(object sender, RoutedEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RC_SLEEP, REMOCON_TYPE.NORMAL);
        }

        private void esaving(object sender, RoutedEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RC_ENERGY_SAVING, REMOCON_TYPE.NORMAL);
        }

        private void subtitle(object sender, RoutedEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RC_WILD_3D, REMOCON_TYPE.NORMAL);
        }

        private void antenna(object sender, RoutedEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RC_ANTENA, REMOCON_TYPE.NORMAL);
        }

        /// <summary>
        /// Like the handlers above, it sends a single fixed code with type NORMAL and does not
        /// check the connection.
        /// </summary>
        private void hotapps(object sender, RoutedEventArgs e)
        {
            iRemote.SendRemocon(REMOCONCODE.RC_WILD_hothothothot, REMOCON_TYPE.NORMAL);
        }
    }
}
