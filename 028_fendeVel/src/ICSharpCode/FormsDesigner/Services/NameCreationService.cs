/*
 * Names new designer components after what they are and validates names entered for them.
 * CreateName picks a base word from the component type's simple name and appends the lowest free
 * number. IsValidName accepts only non-empty names made of letters and digits that start with a
 * letter.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;

namespace ICSharpCode.FormsDesigner.Services
{
    class NameCreationService : INameCreationService
    {
        public string CreateName(IContainer container, Type dataType)
        {
            // The counter is raised before each lookup, so numbering starts at 1: with 打印项1 and
            // 打印项2 taken it returns 打印项3, and with only 打印项2 taken it returns 打印项1.
            int i = 0;
            string strName = "打印项";
            // Only Type.Name is compared, so a type with this simple name in any namespace gets
            // the same base word.
            if (dataType.Name == "RuleAndGrid")
            {
                strName = "打印区域";
            }
            if (dataType.Name == "UserPanel")
            {
                strName = "标签";
            }
            do
            {
                i++;
            } while (container.Components[strName + i.ToString()] != null);

            return strName + i.ToString();
        }

        #region EmptyNameCreationService

        public void ValidateName(string name)
        {
            // A rejected name surfaces as an ArgumentException carrying that name.
            if (!IsValidName(name))
            {
                throw new System.ArgumentException("Invalid name: " + name);
            }
        }

        public bool IsValidName(string name)
        {
            if (name == null || name.Length == 0)
            {
                return false;
            }

            // char.IsLetter counts Chinese characters as letters, so generated names such as 打印项1
            // pass this check and the loop below.
            if (!char.IsLetter(name, 0))
            {
                return false;
            }

            if (name.StartsWith("_"))
            {
                return false;
            }

            for (int i = 0; i < name.Length; ++i)
            {
                if (!(char.IsLetterOrDigit(name, i)))
                {
                    return false;
                }
            }
            return true;
        }

        #endregion
    }
}
