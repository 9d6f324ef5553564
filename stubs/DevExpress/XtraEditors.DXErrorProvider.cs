// Stand-in for DevExpress validation (not available): rules checked against editor values, errors shown by an ErrorProvider, written from this project's callers.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { Default, None, Information, Warning, Critical }
    public enum ConditionOperator { None, IsBlank, IsNotBlank }

    public abstract class ValidationRuleBase
    {
        public string ErrorText { get; set; }
        public ErrorType ErrorType { get; set; }

        public abstract bool Validate(Control control, object value);
    }

    public abstract class ValidationRule : ValidationRuleBase
    {
    }

    /// <summary>A condition on the value: IsBlank / IsNotBlank (null, DBNull or white space is blank).</summary>
    public class ConditionValidationRule : ValidationRule
    {
        public ConditionOperator ConditionOperator { get; set; }

        public override bool Validate(Control control, object value)
        {
            bool blank = value == null || value == System.DBNull.Value || string.IsNullOrWhiteSpace(value.ToString());
            switch (ConditionOperator)
            {
                case ConditionOperator.IsBlank: return blank;
                case ConditionOperator.IsNotBlank: return !blank;
                default: return true;
            }
        }
    }

    /// <summary>Holds a rule per control; Validate checks them all and marks the failing controls with their error text.</summary>
    public class DXValidationProvider : Component, ISupportInitialize
    {
        private readonly Dictionary<Control, ValidationRuleBase> rules = new Dictionary<Control, ValidationRuleBase>();
        private readonly ErrorProvider errors = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };

        public DXValidationProvider()
        {
        }

        public DXValidationProvider(IContainer container)
        {
            container.Add(this);
        }

        public void SetValidationRule(Control control, ValidationRuleBase rule)
        {
            rules[control] = rule;
        }

        public void SetIconAlignment(Control control, ErrorIconAlignment alignment)
        {
            errors.SetIconAlignment(control, alignment);
        }

        public bool Validate()
        {
            return rules.Keys.ToList().Select(Validate).ToList().All(ok => ok);
        }

        private bool Validate(Control control)
        {
            var edit = control as BaseEdit;
            bool ok = rules[control].Validate(control, edit != null ? edit.EditValue : control.Text);
            // Every failed rule gets the ErrorProvider's single error icon whatever its ErrorType.
            // DevExpress picks the icon by ErrorType.
            errors.SetError(control, ok ? "" : rules[control].ErrorText);
            return ok;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class DXErrorProvider : Component, ISupportInitialize
    {
        private readonly ErrorProvider errors = new ErrorProvider();

        public DXErrorProvider(IContainer container)
        {
            container.Add(this);
        }

        public ContainerControl ContainerControl
        {
            get { return errors.ContainerControl; }
            set { errors.ContainerControl = value; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
