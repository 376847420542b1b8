using System.ComponentModel;
using System.Windows.Forms;

public partial class QuickMoveEditor : DialogBaseForm
{
  private readonly Mode fot;
  private readonly ShareWatcher.SWActionQuickMove _Action;
  public ShareWatcher.SWActionQuickMove editedQuickMove;
  private IContainer components;
  private ErrorProvider errorProvider;
  private OpenFileDialog ofdFindPathEXEPath;
  private CheckBox chkEnabled;
  private Button btnFindEXEPath;
  private TextBox txtQuickMovePath;
  private Label lblEXEPath;
  private LinkLabel linkDescription;
  private TextBox txtDescription;
  private Label lblDescription;
  private TextBox txtName;
  private Label lblName;

  public QuickMoveEditor()
  {
    InitializeComponent();
  }

  public QuickMoveEditor(
    Mode fot,
    ShareWatcher.SWActionQuickMove swActionQuickMove)
  {
    InitializeComponent();
    this.fot = fot;
    _Action = swActionQuickMove;
    editedQuickMove = (ShareWatcher.SWActionQuickMove) ((ShareWatcher.SWAction) swActionQuickMove).ShallowCopy();
  }

  private void FormEditStorage_Validating(object sender, CancelEventArgs e)
  {
    if (!txtQuickMovePath.Text.Contains(LocalizedStrings.LookupString(15006)))
      errorProvider.SetError(lblEXEPath, LocalizedStrings.LookupString(15093));
    else
      errorProvider.SetError(lblEXEPath, "");
  }

  private void SetTextIfEmptyOrNull(TextBox textBox)
  {
    if (string.IsNullOrWhiteSpace(textBox.Text))
    {
      textBox.Text = string.Empty;
    }
  }

  private void SetErrorIfEmpty(TextBox textBox, Label label)
  {
    if (string.IsNullOrWhiteSpace(textBox.Text))
      errorProvider.SetError(label, LocalizedStrings.LookupString(15154));
    else
    {
      SetTextIfEmptyOrNull(textBox);
      errorProvider.SetError(label, "");
    }
  }

  private void EditDialog_Load(object sender, System.EventArgs e)
  {
    txtQuickMovePath.Text = _Action.QuickMoveEXEPath;
    txtName.Text = _Action.Name;
    txtDescription.Text = _Action.Description;
    chkEnabled.Checked = _Action.Enabled;
    ResizeTheFormAccourdingToMoreParamaenters();
    HandleFormHeight();
  }

  private void HandleFormHeight()
  {
    if (pnlMoreParamaneters.Visible)
      Height = 275;
    else
      Height = 222;
  }

  private void btnMoreParam_Click(object sender, System.EventArgs e)
  {
    Height = 222;
  }

  private bool ValidateFormAndSave(bool IsTestExecute)
  {
    if (ValidateForm())
    {
      _Action.QuickMoveEXEPath = txtQuickMovePath.Text;
      _Action.Name = txtName.Text == string.Empty ? GetRegExTemplate() : txtName.Text;
      _Action.Description = txtDescription.Text;
      _Action.Enabled = chkEnabled.Checked;
      _Action.IsTestExecute = IsTestExecute;
      return true;
    }
    return false;
  }

  private string GetRegExTemplate()
  {
    return LocalizedStrings.LookupString(14379);
  }

  private void linkRegExTemplate_Click(
    object sender,
    LinkLabelLinkClickedEventArgs e)
  {
    txtName.Text = GetRegExTemplate();
  }

  private bool ValidateForm()
  {
    ValidateChildren();
    foreach (Control control in Controls)
    {
      if (errorProvider.GetError(control) != string.Empty)
        return false;
    }
    return true;
  }

  private void btnOk_Click(object sender, System.EventArgs e)
  {
    if (ValidateFormAndSave(false))
    {
      DialogResult = DialogResult.OK;
      Close();
    }
  }

  protected override void Dispose(bool disposing)
  {
    if (disposing && components != null)
      components.Dispose();
    base.Dispose(disposing);
  }
}
