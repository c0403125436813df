using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevOpt;

namespace AppClient
{
    public partial class Frm001 : BaseForm, IForm, ILangForm
    {
        public string Chn
        {
            get { return _chn; }
            set
            {
                _chn = value;
                // Setting the channel also refreshes the active and linked marks.
                SetActived();
            }
        }

        private string _chn = "Out0";
        private Queue<byte[]> _datalist = new Queue<byte[]>();

        private bool _isRead = false;

        public Frm001( )
        {
            InitializeComponent( );
            // The child forms are registered in AppCommon.OpenForm under their type names, and the
            // click handlers look them up by those keys.
            Frm002 frm = new Frm002( );
            frm.TopLevel = false;
            frm.BackColor = Color.Transparent;
            frm.Dock = DockStyle.Fill;
            AppCommon.OpenForm.Add( "Frm002" , frm );
            pnl_Eq.Controls.Add( frm );
            frm.Show( );

            Frm003 frm1 = new Frm003( );
            frm1.TopLevel = false;
            frm1.BackColor = Color.Transparent;
            frm1.Dock = DockStyle.Fill;
            AppCommon.OpenForm.Add( "Frm003" , frm1 );
            pnl_Left.Controls.Add( frm1 );
            frm1.Show( );

            Frm004 frm2 = new Frm004( );
            frm2.TopLevel = false;
            frm2.BackColor = Color.Transparent;
            frm2.Dock = DockStyle.Fill;
            AppCommon.OpenForm.Add( "Frm004" , frm2 );
            pnl_Hl.Controls.Add( frm2 );
            frm2.Show( );

            // Menu item names encode ts_<site>_<side>_<spk>, and the handlers parse them by
            // splitting on '_'.
            foreach ( ToolStripMenuItem top in Menu_Fc.Items )
            {
                // ts_0 (OFF) has no submenu and gets its own Click handler in the designer.
                if ( top.Name == "ts_0" )
                    continue;
                top.MouseEnter += new EventHandler( item_MouseEnter );

                foreach ( ToolStripMenuItem child in top.DropDownItems )
                {
                    child.Click += new EventHandler( fc_Click );
                }
            }
            // Replies from the device drive the bulk send queue (see DataReceived).
            UsbDataSend.DataReceived += new UsbDataSend.IoEvents( DataReceived );
            AppCommon.SetMenuTag( Menu_Fc );
        }

        public void InitilFrom( )
        {
            _chn = "Out0";
            InilitOutText( );
        }
        public void RefreshForm( )
        {
            AppCommon.RefreshOutMode( );
            foreach ( Control c in pnl_Ch.Controls )
            {
                ChCtr ch = c as ChCtr;
                // Channels with no OutSetDt row keep their current text and active state.
                DataRow[] rows = AppCommon.OutSetDt.Select( "chn='" + ch.Name + "'" );
                if ( rows.Length == 0 )
                    continue;
                ch.OutText = rows[ 0 ][ "text" ].ToString( );
                ch.Actived = _chn == ch.Name;
            }
        }

        private void InilitOutText( )
        {
            int chnCount = CSysMess.Dm.OutModeList.Keys.Count;
            // Rebuilding is skipped when the control count already matches the channel count.
            // Clear also removes the designer placeholder controls.
            if ( pnl_Ch.Controls.Count == chnCount )
                return;
            pnl_Ch.Controls.Clear( );

            int width = 155;
            // Counts of 7, 9, 11 or any unlisted count keep the 155 default width.
            switch ( chnCount )
            {
                case 6:
                    width = 208;
                    break;
                case 8:
                    width = 155;
                    break;
                case 10:
                    width = 124;
                    break;
                case 12:
                    width = 101;
                    break;
                case 16:
                    width = 78;
                    break;
                case 7:
                    break;
                case 9:
                    break;
                case 11:
                    break;

            }
            // Needs a channel count above zero. The spare width is spread as a gap between
            // controls, and half of the remainder becomes the left margin. With pnl_Ch 1278 wide
            // and 8 channels: spare 38, interval 4, offset 3, so control i sits at x = 6 + 159*i.
            int interval = ( pnl_Ch.Width - chnCount * width ) / chnCount;
            int offset = ( pnl_Ch.Width - chnCount * width ) % chnCount / 2;
            for ( int i = 0 ; i < chnCount ; i++ )
            {
                ChCtr ct = new ChCtr( );
                ct.Name = "Out" + i;
                ct.BackColor = Color.Transparent;
                ct.ChText = "CH " + ( i + 1 );
                ct.Width = width;
                ct.Actived = i == 0;
                ct.Linked = ct.Actived;
                // Controls are centred vertically in the panel.
                ct.Location = new Point( offset + 1 + interval / 2 + ( width + interval ) * i , ( pnl_Ch.Height - ct.Height ) / 2 );
                ct.OutTextClick += new EventHandler( ct_OutTextClick );
                ct.TextClick += new EventHandler( ct_TextClick );
                pnl_Ch.Controls.Add( ct );
            }
            // The menu is sized to one channel control so it drops down exactly under it.
            Menu_Fc.Width = width;
            foreach ( ToolStripMenuItem top in Menu_Fc.Items )
            {
                top.Width = width - 1;
            }
        }

        private void ct_TextClick( object sender , EventArgs e )
        {
            ChCtr ct = sender as ChCtr;
            _chn = ct.Name;
            SetActived( );
            Frm003 frm = ( AppCommon.OpenForm[ "Frm003" ] ) as Frm003;
            frm.Chn = ct.Name;
            frm.RefreshForm( );

            Frm002 frm2 = ( AppCommon.OpenForm[ "Frm002" ] ) as Frm002;
            frm2.Chn = ct.Name;
            frm2.RefreshForm( );

            Frm004 frm3 = ( AppCommon.OpenForm[ "Frm004" ] ) as Frm004;
            frm3.Chn = ct.Name;

            Frm005 frm4 = ( AppCommon.OpenForm[ "Frm005" ] ) as Frm005;
            frm4.Chn = ct.Name;
        }
        private void ct_OutTextClick( object sender , EventArgs e )
        {
            ChCtr ct = sender as ChCtr;
            Menu_Fc.Tag = ct;
            Menu_Fc.Show( ct , 0 , ct.Height );
        }
        public void SetActived( )
        {
            // The active channel is always marked linked, alongside its partner. _chn must name an
            // existing control, or the lookup below returns null.
            string other = AppCommon.FindOtherChannel( _chn );
            foreach ( Control c in pnl_Ch.Controls )
            {
                if ( !( c is ChCtr ) )
                    continue;
                ChCtr ct = c as ChCtr;
                ct.Actived = _chn == ct.Name;
                ct.Linked = ct.Name == other;
            }
            ChCtr Actived = pnl_Ch.Controls[ _chn ] as ChCtr;
            Actived.Linked = true;
        }
        private void fc_Click( object sender , EventArgs e )
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            ChCtr ct = Menu_Fc.Tag as ChCtr;
            string[] arry = item.Name.Split( '_' );
            byte site = byte.Parse( arry[ 1 ] );
            byte side = byte.Parse( arry[ 2 ] );
            byte spk = byte.Parse( arry[ 3 ] );
            // Subwoofer items are named ts_3_8_<side>, so the last two name parts swap here. For
            // ts_3_8_1 this stores Side=1 and Spk=8, and every other item stores Side and Spk as
            // named.
            CSysMess.Dm.OutModeList[ ct.Name ].Side = side == 8 ? spk : side;
            CSysMess.Dm.OutModeList[ ct.Name ].Site = site;
            CSysMess.Dm.OutModeList[ ct.Name ].Spk = side == 8 ? side : spk;

            DataRow[] rows = AppCommon.OutSetDt.Select( "chn='" + ct.Name + "'" );
            rows[ 0 ][ "site" ] = CSysMess.Dm.OutModeList[ ct.Name ].Site;
            rows[ 0 ][ "side" ] = CSysMess.Dm.OutModeList[ ct.Name ].Side;
            rows[ 0 ][ "spk" ] = CSysMess.Dm.OutModeList[ ct.Name ].Spk;
            rows[ 0 ][ "text" ] = AppCommon.SetOutName( CSysMess.Dm.OutModeList[ ct.Name ].Site , CSysMess.Dm.OutModeList[ ct.Name ].Side , CSysMess.Dm.OutModeList[ ct.Name ].Spk );

            // The crossover defaults come from the SpkSetDt row for the chosen band, and that row
            // must exist.
            DataRow[] rows2 = AppCommon.SpkSetDt.Select( "spk=" + CSysMess.Dm.OutModeList[ ct.Name ].Spk );
            CSysMess.Dm.HpList[ ct.Name ].Bypass = Convert.ToByte( rows2[ 0 ][ "hbp" ].ToString( ) );
            CSysMess.Dm.HpList[ ct.Name ].Fc = Convert.ToUInt16( rows2[ 0 ][ "hp" ].ToString( ) );
            CSysMess.Dm.HpList[ ct.Name ].Type = Convert.ToByte( rows2[ 0 ][ "hs" ].ToString( ) );
            CSysMess.Dm.LpList[ ct.Name ].Bypass = Convert.ToByte( rows2[ 0 ][ "lbp" ].ToString( ) );
            CSysMess.Dm.LpList[ ct.Name ].Fc = Convert.ToUInt16( rows2[ 0 ][ "lp" ].ToString( ) );
            CSysMess.Dm.LpList[ ct.Name ].Type = Convert.ToByte( rows2[ 0 ][ "ls" ].ToString( ) );
            byte[] dataArry = null;
            // Channel names have the form "OutN", and N is the channel byte sent to the device.
            byte channel = byte.Parse( ct.Name.Replace( "Out" , "" ) );

            AmFunBuild.ChHpSet( CSysMess.Dm.DevInfo.ProId , 0 , channel , CSysMess.Dm.HpList[ ct.Name ] , true , ref dataArry );
            AmFunBuild.ChLpSet( CSysMess.Dm.DevInfo.ProId , 0 , channel , CSysMess.Dm.LpList[ ct.Name ] , true , ref dataArry );
            AmFunBuild.OutModeSet( CSysMess.Dm.DevInfo.ProId , channel , CSysMess.Dm.OutModeList[ ct.Name ] , true , ref dataArry );
            dataArry = AppCommon.SetMixDefault( ct.Name );
            UsbDataSend.DataList.Enqueue( dataArry );
            Frm003 frm = ( AppCommon.OpenForm[ "Frm003" ] ) as Frm003;
            frm.Chn = ct.Name;
            frm.RefreshForm( );

            Frm002 frm2 = ( AppCommon.OpenForm[ "Frm002" ] ) as Frm002;
            frm2.Chn = ct.Name;
            frm2.RefreshForm( );
            Frm004 frm3 = ( AppCommon.OpenForm[ "Frm004" ] ) as Frm004;
            frm3.Chn = ct.Name;
            Frm005 frm4 = ( AppCommon.OpenForm[ "Frm005" ] ) as Frm005;
            frm4.Chn = ct.Name;
            frm4.RefreshForm( );
            // _chn is set before RefreshForm and SetLink so the chosen channel becomes the active
            // one.
            _chn = ct.Name;

            RefreshForm( );
            SetLink( );
        }
        private void ts_0_Click( object sender , EventArgs e )
        {
            ChCtr ct = Menu_Fc.Tag as ChCtr;
            ct.Linked = false;
            CSysMess.Dm.OutModeList[ ct.Name ].Side = 0;
            CSysMess.Dm.OutModeList[ ct.Name ].Site = 0;
            CSysMess.Dm.OutModeList[ ct.Name ].Spk = 0;

            DataRow[] rows = AppCommon.OutSetDt.Select( "chn='" + ct.Name + "'" );
            rows[ 0 ][ "site" ] = CSysMess.Dm.OutModeList[ ct.Name ].Site;
            rows[ 0 ][ "side" ] = CSysMess.Dm.OutModeList[ ct.Name ].Side;
            rows[ 0 ][ "spk" ] = CSysMess.Dm.OutModeList[ ct.Name ].Spk;
            rows[ 0 ][ "text" ] = AppCommon.SetOutName( CSysMess.Dm.OutModeList[ ct.Name ].Site , CSysMess.Dm.OutModeList[ ct.Name ].Side , CSysMess.Dm.OutModeList[ ct.Name ].Spk );

            // OFF leaves both filters in bypass, at 20 and 20000.
            CSysMess.Dm.HpList[ ct.Name ].Bypass = 1;
            CSysMess.Dm.HpList[ ct.Name ].Fc = 20;
            CSysMess.Dm.HpList[ ct.Name ].Type = 1;
            CSysMess.Dm.LpList[ ct.Name ].Bypass = 1;
            CSysMess.Dm.LpList[ ct.Name ].Fc = 20000;
            CSysMess.Dm.LpList[ ct.Name ].Type = 1;
            byte[] dataArry = null;
            byte channel = byte.Parse( ct.Name.Replace( "Out" , "" ) );
            AmFunBuild.ChHpSet( CSysMess.Dm.DevInfo.ProId , 0 , channel , CSysMess.Dm.HpList[ ct.Name ] , true , ref dataArry );
            AmFunBuild.ChLpSet( CSysMess.Dm.DevInfo.ProId , 0 , channel , CSysMess.Dm.LpList[ ct.Name ] , true , ref dataArry );
            AmFunBuild.OutModeSet( CSysMess.Dm.DevInfo.ProId , channel , CSysMess.Dm.OutModeList[ ct.Name ] , true , ref dataArry );

            foreach ( string key in CSysMess.Dm.MixList[ ct.Name ].Keys )
            {
                CSysMess.Dm.MixList[ ct.Name ][ key ].Gain = 0;
            }
            AmFunBuild.MixSet( CSysMess.Dm.DevInfo.ProId , channel , CSysMess.Dm.MixList[ ct.Name ] , true , ref dataArry );

            Frm003 frm = ( AppCommon.OpenForm[ "Frm003" ] ) as Frm003;
            frm.Chn = ct.Name;
            frm.RefreshForm( );

            Frm002 frm2 = ( AppCommon.OpenForm[ "Frm002" ] ) as Frm002;
            frm2.Chn = ct.Name;
            Frm004 frm3 = ( AppCommon.OpenForm[ "Frm004" ] ) as Frm004;
            frm3.Chn = ct.Name;
            frm2.RefreshForm( );
            Frm005 frm4 = ( AppCommon.OpenForm[ "Frm005" ] ) as Frm005;
            frm4.Chn = ct.Name;
            frm4.RefreshForm( );
            _chn = ct.Name;
            RefreshForm( );
        }

        private void item_MouseEnter( object sender , EventArgs e )
        {
            ToolStripMenuItem ts = sender as ToolStripMenuItem;
            ChCtr ct = Menu_Fc.Tag as ChCtr;
            string[] arry = ts.Name.Split( '_' );
            byte site = byte.Parse( arry[ 1 ] );
            byte side = byte.Parse( arry[ 2 ] );
            DataTable dt = AppCommon.OutSetDt;

            //判断是否可选
            string[] carry;
            byte spkC;
            foreach ( ToolStripMenuItem item in ts.DropDownItems )
            {
                string name = item.Name;
                carry = name.Split( '_' );
                spkC = byte.Parse( carry[ 3 ] );
                // Subwoofer rows are stored with the swap from fc_Click, so the query swaps them
                // back. Hovering ts_3_8 and checking ts_3_8_1 selects site=3 and side=1 and spk=8.
                if ( site == 3 && side == 8 )
                {
                    DataRow[] rows = dt.Select( "site=" + site + " and side=" + spkC + " and spk=" + side );
                    if ( rows.Length > 0 )
                    {
                        // A slot another channel already holds is disabled and the current
                        // channel's own slot stays enabled. Checked marks the slot as taken by any
                        // channel.
                        string cn = rows[ 0 ][ "chn" ].ToString( );
                        item.Enabled = cn == ct.Name;
                    }
                    else
                    {
                        item.Enabled = true;
                    }
                    item.Checked = rows.Length > 0;
                }
                else
                {
                    DataRow[] rows = dt.Select( "site=" + site + " and side=" + side + " and spk=" + spkC );
                    if ( rows.Length > 0 )
                    {
                        string cn = rows[ 0 ][ "chn" ].ToString( );
                        item.Enabled = cn == ct.Name;
                    }
                    else
                    {
                        item.Enabled = true;
                    }
                    item.Checked = rows.Length > 0;
                }
            }

            //() 置灰
            byte newSide = 1;
            if ( side == 1 )
                newSide = 2;

            // The centre (site 2) has no mirror, so only other channels on the same site and side
            // limit the bands.
            if ( site == 2 )
            {
                DataView dv = new DataView( dt );
                dv.RowFilter = "site=" + site + " and side=" + side + " and chn<>'" + ct.Name + "'";
                DataTable newDt = dv.ToTable( );
                foreach ( DataRow r in newDt.Rows )
                {
                    byte spk = Convert.ToByte( r[ "spk" ].ToString( ) );
                    SetLimit( ts , spk );
                }
            }
            else if ( site == 3 )
            {
                // The name is built as site, spk, side, which rebuilds the subwoofer item name.
                // Site 3, Spk 8, Side 1 gives "ts_3_8_1". For a non-subwoofer channel it matches
                // no item, so both left and right end up disabled below.
                string nc1 = "ts_" + CSysMess.Dm.OutModeList[ ct.Name ].Site + "_" + CSysMess.Dm.OutModeList[ ct.Name ].Spk + "_" + CSysMess.Dm.OutModeList[ ct.Name ].Side;
                // A channel that holds the mono subwoofer (side 3) gets none of these limits.
                if ( CSysMess.Dm.OutModeList[ ct.Name ].Side != 3 )
                {
                    // When a mono subwoofer exists elsewhere, left and right subwoofer items are
                    // disabled.
                    DataRow[] rows1 = dt.Select( "site=3 and spk=8 and side=3" );
                    if ( rows1.Length > 0 )
                    {
                        ts_3_8_1.Enabled = false;
                        ts_3_8_2.Enabled = false;
                    }
                    DataRow[] rows2 = dt.Select( "site=3 and spk=8 and side<>3" );
                    // With both left and right subwoofers taken, only this channel's own item
                    // stays enabled, and mono is disabled. With one of them taken, only mono is
                    // disabled.
                    if ( rows2.Length > 1 )
                    {
                        ts_3_8_1.Enabled = ts_3_8_1.Name == nc1;
                        ts_3_8_2.Enabled = ts_3_8_2.Name == nc1;
                        ts_3_8_3.Enabled = false;
                    }
                    else if ( rows2.Length > 0 )
                    {
                        ts_3_8_3.Enabled = false;
                    }
                }
            }
            else //对称
            {
                // The bands used on the mirrored side limit this side. Bands held by other
                // channels on the same side also limit it, and spk 0 is ignored there.
                DataView dv = new DataView( dt );
                dv.RowFilter = "site=" + site + " and side=" + newSide;
                DataTable newDt = dv.ToTable( );
                foreach ( DataRow r in newDt.Rows )
                {
                    byte spk = Convert.ToByte( r[ "spk" ].ToString( ) );
                    SetLimit( ts , spk );
                }

                DataView dv1 = new DataView( dt );
                dv1.RowFilter = "site=" + site + " and side=" + side + " and chn<>'" + ct.Name + "' and spk<>0";
                DataTable newDt1 = dv1.ToTable( );
                foreach ( DataRow r in newDt1.Rows )
                {
                    byte spk = Convert.ToByte( r[ "spk" ].ToString( ) );
                    SetLimit( ts , spk );
                }
            }
        }
        /// <summary>
        /// Only ever clears Enabled, so the limits add up over calls and add to the per-item states
        /// set in item_MouseEnter. A band code outside the switch leaves the items as they are.
        /// </summary>
        private void SetLimit( ToolStripMenuItem pitem , byte Fc )
        {
            string[] arry;
            byte site;
            byte side;
            byte spk;
            string text;
            foreach ( ToolStripMenuItem item in pitem.DropDownItems )
            {
                arry = item.Name.Split( '_' );
                site = byte.Parse( arry[ 1 ] );
                side = byte.Parse( arry[ 2 ] );
                spk = byte.Parse( arry[ 3 ] );
                text = item.Text;
                switch ( Fc )
                {
                    case 4: //高频
                        if ( spk == 7 || spk == 6 )
                            item.Enabled = false;
                        break;
                    // Full range excludes every other band, so only other full-range items stay
                    // selectable.
                    case 7: //全频
                        if ( spk != 7 )
                            item.Enabled = false;
                        break;
                    case 6: //中高
                        if ( spk == 4 || spk == 2 || spk == 3 || spk == 7 )
                            item.Enabled = false;
                        break;
                    case 2: //中频
                        if ( spk == 6 || spk == 3 || spk == 7 )
                            item.Enabled = false;
                        break;
                    case 3: //中低
                        if ( spk == 2 || spk == 6 || spk == 1 || spk == 7 )
                            item.Enabled = false;
                        break;
                    case 1: //低频
                        if ( spk == 3 || spk == 7 )
                            item.Enabled = false;
                        break;
                }
            }
        }

        /// <summary>
        /// 默认输出
        /// </summary>
        public void DefaultOut( )
        {
            if ( AppCommon.ShowYesNoQuestion( "M0021" ) != DialogResult.Yes )
                return;
            DataRow[] Rows = AppCommon.DeviceDt.Select( "proid='" + CSysMess.Dm.DevInfo.ProId + "'" );
            if ( Rows.Length == 0 )
                return;

            string[] fcs = Rows[ 0 ][ "hfc" ].ToString( ).Split( ',' );
            string[] hbps = Rows[ 0 ][ "hbp" ].ToString( ).Split( ',' );
            string[] htypes = Rows[ 0 ][ "htype" ].ToString( ).Split( ',' );
            string[] lfcs = Rows[ 0 ][ "lfc" ].ToString( ).Split( ',' );
            string[] lbps = Rows[ 0 ][ "lbp" ].ToString( ).Split( ',' );
            string[] ltypes = Rows[ 0 ][ "ltype" ].ToString( ).Split( ',' );
            string[] sites = Rows[ 0 ][ "site" ].ToString( ).Split( ',' );
            string[] sides = Rows[ 0 ][ "side" ].ToString( ).Split( ',' );
            string[] spks = Rows[ 0 ][ "spk" ].ToString( ).Split( ',' );
            // The comma lists are indexed in HpList key order. Each list needs at least as many
            // entries as HpList has keys, or Convert reads past the end.
            int i = 0;
            // Leftover packets from an earlier run are dropped so the bar count matches this run.
            _datalist.Clear( );
            byte[] dataArry = null;
            byte channel = byte.Parse( _chn.Replace( "Out" , "" ) );
            foreach ( string key in CSysMess.Dm.HpList.Keys )
            {
                channel = byte.Parse( key.Replace( "Out" , "" ) );
                CSysMess.Dm.HpList[ key ].Type = Convert.ToByte( htypes[ i ] );
                CSysMess.Dm.HpList[ key ].Bypass = Convert.ToByte( hbps[ i ] );
                CSysMess.Dm.HpList[ key ].Fc = Convert.ToUInt16( fcs[ i ] );
                CSysMess.Dm.LpList[ key ].Type = Convert.ToByte( ltypes[ i ] );
                CSysMess.Dm.LpList[ key ].Bypass = Convert.ToByte( lbps[ i ] );
                CSysMess.Dm.LpList[ key ].Fc = Convert.ToUInt16( lfcs[ i ] );
                // Four packets are queued per channel, in order: high-pass, low-pass, output mode,
                // mix. Eight channels give 32 packets.
                AmFunBuild.ChHpSet( CSysMess.Dm.DevInfo.ProId , 0 , channel , CSysMess.Dm.HpList[ key ] , false , ref dataArry );
                _datalist.Enqueue( dataArry );
                AmFunBuild.ChLpSet( CSysMess.Dm.DevInfo.ProId , 0 , channel , CSysMess.Dm.LpList[ key ] , false , ref dataArry );
                _datalist.Enqueue( dataArry );
                CSysMess.Dm.OutModeList[ key ].Site = Convert.ToByte( sites[ i ] );
                CSysMess.Dm.OutModeList[ key ].Side = Convert.ToByte( sides[ i ] );
                CSysMess.Dm.OutModeList[ key ].Spk = Convert.ToByte( spks[ i ] );
                AmFunBuild.OutModeSet( CSysMess.Dm.DevInfo.ProId , channel , CSysMess.Dm.OutModeList[ key ] , false , ref dataArry );
                _datalist.Enqueue( dataArry );
                dataArry = AppCommon.SetMixDefault( key );
                _datalist.Enqueue( dataArry );
                i++;
            }
            ClearLink( );
            AppCommon.RefreshOutMode( );
            FrmMain frmMain = FindMain( );
            frmMain.RefreshForm( );
            // Offline, the models and screens are updated but nothing is sent.
            if ( !CSysMess.Dm.Online )
                return;
            _isRead = true;

            AppCommon.SetBar( frmMain );
            FrmBar ba = frmMain.Controls[ "FrmBar" ] as FrmBar;
            ba.BarValue = 0;
            // Maximum is taken before the first dequeue, so it counts every packet. Only the first
            // packet is sent here, and DataReceived sends the rest.
            ba.Maximum = _datalist.Count;
            UsbDataSend.DataList.Enqueue( _datalist.Dequeue( ) );
        }
        /// <summary>
        /// 清除输出
        /// </summary>
        public void ClearOut( )
        {
            if ( AppCommon.ShowYesNoQuestion( "M0020" ) != DialogResult.Yes )
                return;

            byte[] dataArry = null;
            byte channel = byte.Parse( _chn.Replace( "Out" , "" ) );

            int i = 0;
            // Leftover packets from an earlier run are dropped so the bar count matches this run.
            _datalist.Clear( );
            // Every output goes back to both filters in bypass, at 20 and 20000, with no position
            // and all mix gains at 0.
            foreach ( string key in CSysMess.Dm.HpList.Keys )
            {
                channel = byte.Parse( key.Replace( "Out" , "" ) );
                CSysMess.Dm.HpList[ key ].Type = 1;
                CSysMess.Dm.HpList[ key ].Bypass = 1;
                CSysMess.Dm.HpList[ key ].Fc = 20;
                CSysMess.Dm.LpList[ key ].Type = 1;
                CSysMess.Dm.LpList[ key ].Bypass = 1;
                CSysMess.Dm.LpList[ key ].Fc = 20000;
                AmFunBuild.ChHpSet( CSysMess.Dm.DevInfo.ProId , 0 , channel , CSysMess.Dm.HpList[ key ] , false , ref dataArry );
                _datalist.Enqueue( dataArry );
                AmFunBuild.ChLpSet( CSysMess.Dm.DevInfo.ProId , 0 , channel , CSysMess.Dm.LpList[ key ] , false , ref dataArry );
                _datalist.Enqueue( dataArry );
                CSysMess.Dm.OutModeList[ key ].Site = 0;
                CSysMess.Dm.OutModeList[ key ].Side = 0;
                CSysMess.Dm.OutModeList[ key ].Spk = 0;
                DataRow[] rows = AppCommon.OutSetDt.Select( "chn='" + key + "'" );
                rows[ 0 ][ "Site" ] = 0;
                rows[ 0 ][ "Side" ] = 0;
                rows[ 0 ][ "Spk" ] = 0;
                rows[ 0 ][ "text" ] = AppCommon.SetOutName( 0 , 0 , 0 );

                AmFunBuild.OutModeSet( CSysMess.Dm.DevInfo.ProId , channel , CSysMess.Dm.OutModeList[ key ] , false , ref dataArry );
                _datalist.Enqueue( dataArry );
                foreach ( string mkey in CSysMess.Dm.MixList[ key ].Keys )
                {
                    CSysMess.Dm.MixList[ key ][ mkey ].Gain = 0;
                }
                AmFunBuild.MixSet( CSysMess.Dm.DevInfo.ProId , channel , CSysMess.Dm.MixList[ key ] , false , ref dataArry );
                _datalist.Enqueue( dataArry );
                i++;
            }
            ClearLink( );
            AppCommon.RefreshOutMode( );
            FrmMain frmMain = FindMain( );
            frmMain.RefreshForm( );
            if ( !CSysMess.Dm.Online )
                return;
            _isRead = true;

            AppCommon.SetBar( frmMain );
            FrmBar ba = frmMain.Controls[ "FrmBar" ] as FrmBar;
            ba.BarValue = 0;
            ba.Maximum = _datalist.Count;
            UsbDataSend.DataList.Enqueue( _datalist.Dequeue( ) );
        }
        /// <summary>
        /// 设置链接
        /// </summary>
        public void SetLink( )
        {
            string other = AppCommon.FindOtherChannel( _chn );
            foreach ( Control c in pnl_Ch.Controls )
            {
                if ( !( c is ChCtr ) )
                    continue;
                ChCtr ct = c as ChCtr;
                ct.Linked = ct.Name == other;
            }
            ChCtr Actived = pnl_Ch.Controls[ _chn ] as ChCtr;
            Actived.Linked = true;
        }
        /// <summary>
        /// 清除链接
        /// </summary>
        public void ClearLink( )
        {
            // Turns off left/right linking, so only the active channel stays marked.
            AppCommon.LrLink = false;
            foreach ( Control c in pnl_Ch.Controls )
            {
                if ( !( c is ChCtr ) )
                    continue;
                ChCtr ct = c as ChCtr;
                ct.Linked = ct.Name == _chn;
            }
        }
        /// <summary>
        /// 查找主界面
        /// </summary>
        private FrmMain FindMain( )
        {
            foreach ( Form f in Application.OpenForms )
            {
                if ( f.Name != "FrmMain" )
                    continue;
                FrmMain frm = f as FrmMain;
                return frm;
            }
            // Null when the main form is not open.
            return null;
        }

        private List<string> GetMixs( string ch )
        {
            List<string> mixlist = new List<string>( );
            DataRow[] rows = AppCommon.DeviceDt.Select( "proid='" + CSysMess.Dm.DevInfo.ProId + "'" );
            if ( rows.Length == 0 )
                return mixlist;
            // Each input entry reads "key:a,b,c", and entries are separated by '|'. Side 1 takes
            // the first value and side 2 the third. Only site 0 fills the list, so the list is
            // empty otherwise.
            string[] carry = rows[ 0 ][ "inputs" ].ToString( ).Split( '|' );
            Dictionary<byte , string> carrys = new Dictionary<byte , string>( );
            string[] tarry;
            foreach ( string s in carry )
            {
                tarry = s.Split( ':' );
                carrys.Add( Convert.ToByte( tarry[ 0 ] ) , tarry[ 1 ] );
            }
            int channel = int.Parse( ch.Replace( "Out" , "" ) );
            int type = channel % 2;
            if ( CSysMess.Dm.OutModeList[ ch ].Site == 0 )
            {
                if ( CSysMess.Dm.OutModeList[ ch ].Side == 1 )
                {
                    foreach ( byte k in carrys.Keys )
                    {
                        tarry = carrys[ k ].Split( ',' );
                        mixlist.Add( tarry[ 0 ] );
                    }
                }
                else if ( CSysMess.Dm.OutModeList[ ch ].Side == 2 )
                {
                    foreach ( byte k in carrys.Keys )
                    {
                        tarry = carrys[ k ].Split( ',' );
                        mixlist.Add( tarry[ 2 ] );
                    }
                }
            }
            return mixlist;
        }
        private void DataReceived( byte[] write , byte[] recdata , UInt16 comId )
        {
            if ( !this.IsHandleCreated )
                return;
            // Replies to commands sent by other screens are ignored unless a bulk send from this
            // form is running.
            if ( !_isRead )
                return;
            // The event can arrive off the UI thread, so the bar and the queue are touched only
            // through Invoke. Each device reply releases the next queued packet, so packets go out
            // one at a time.
            this.Invoke( new MethodInvoker( ( ) =>
            {
                FrmMain frmMain = FindMain( );
                FrmBar ba = frmMain.Controls[ "FrmBar" ] as FrmBar;
                if ( ba == null )
                    return;

                if ( _datalist.Count == 0 )
                {
                    _isRead = false;
                    ba.BarValue = ba.Maximum;
                    ba.Close( );
                    frmMain.RefreshForm( );
                }
                else
                {
                    // The bar counts packets already answered. With Maximum 32 and 31 left after
                    // the first reply, it shows 1. The final reply, with 0 left, closes the bar.
                    ba.BarValue = ba.Maximum - _datalist.Count;
                    UsbDataSend.DataList.Enqueue( _datalist.Dequeue( ) );
                }
            } ) );
        }

        private void Frm001_Resize( object sender , EventArgs e )
        {
            AppCommon.SetMenuSize( Menu_Fc , 5 );
        }

        #region 界面语言设置
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // WS_EX_COMPOSITED paints the form and its children double-buffered, which keeps
                // the many transparent child controls from flickering.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }
        public void SetLanguage( )
        {
            // Nothing to relabel before the output table is loaded.
            if ( AppCommon.OutSetDt == null )
                return;
            string ch;
            foreach ( DataRow r in AppCommon.OutSetDt.Rows )
            {
                ch = r[ "chn" ].ToString( );
                ChCtr ct = pnl_Ch.Controls[ ch ] as ChCtr;
                ct.OutText = r[ "text" ].ToString( );
            }
            AppCommon.SetMenuText( Menu_Fc );
        }
        #endregion
    }
}
