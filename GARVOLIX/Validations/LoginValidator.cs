/*
 * Checks a login model with FluentValidation, requiring a non-empty username and password and
 * attaching a localized message to each failing rule.
 */
using FluentValidation;
using GARVOLIX.Models;
using GARVOLIX.Resources;

namespace GARVOLIX.Validations
{
    public class LoginValidator : AbstractValidator<LoginModel>
    {
        public LoginValidator()
        {
            RuleFor(x => x.Username).NotEmpty().WithMessage(AppResources.UsernameMustNotEmpty);
            RuleFor(x => x.Password).NotEmpty().WithMessage(AppResources.PasswordMustNotEmpty);
        }
    }
}
