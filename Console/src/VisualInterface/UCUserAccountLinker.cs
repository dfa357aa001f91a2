/*
 * Edits which users are linked to one billing account, building on the user-selection control it
 * derives from. idAccount must be set before the container is opened, because loading fetches
 * users by that id and saving writes the edited container back against the same id inside the
 * shared transaction.
 */
using System;
using System.Windows.Forms;
using Console.Data;

namespace Console.VisualInterface
{
  public class UCUserAccountLinker : UCSelectUser
  {
    #region Designer
    
    private System.ComponentModel.IContainer components;

    protected override void Dispose( bool disposing )
    {
      if( disposing )
        if( components != null )
          components.Dispose();
      base.Dispose( disposing );
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
    }
    #endregion
    
    public string idAccount;
    
    public UCUserAccountLinker()
    {
      InitializeComponent();
    }

    protected override DSUserContainer OpenUserContainer()
    {
      return new BEUser(Global.data.Connection).GetByAccount(this.idAccount);
    }

    public override bool Save()
    {
      // Nothing was loaded, so there is nothing to write and success is reported.
      if (this.dsUserContainer == null) {
        return true;
      }

      new BEAccount(Global.data.Connection, Global.data.Transaction).Save(this.dsUserContainer, this.idAccount);
      
      return true;
    }
    
    protected override void debug(string s)
    {
      Global.Debug("UCUserAccountLinker: " + s);
    }
  }
}
